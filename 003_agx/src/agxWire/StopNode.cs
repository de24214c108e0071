/*
 * Wraps a native stop node, a kind of EyeNode, built from a rigid body and a body-relative
 * translation. It adds a normal and a reference distance, and owned instances of non-referenced
 * classes cannot be released from managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class StopNode : EyeNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by StopNode_SWIGUpcast, while this class keeps
  /// the unconverted pointer for its own native calls.
  /// </summary>
  public StopNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.StopNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopNode obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Uses the inherited ownership flag. When the class is not referenced and the instance is owned,
  /// ownership is cleared and then MethodAccessException is thrown, so a repeated Dispose gets past
  /// that branch.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Owning wrapper; any native error from the body or translation pointers is rethrown after
  /// construction.
  /// </summary>
  public StopNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireSWIGPINVOKE.new_StopNode(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(agx.Vec3 normal) {
    agxWireSWIGPINVOKE.StopNode_setNormal(swigCPtr, agx.Vec3.getCPtr(normal));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning Vec3 wrapper that frees its native copy on Dispose.
  /// </summary>
  public agx.Vec3 getNormal() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.StopNode_getNormal(swigCPtr), true);
    return ret;
  }

  public double getReferenceDistance() {
    double ret = agxWireSWIGPINVOKE.StopNode_getReferenceDistance(swigCPtr);
    return ret;
  }

  public void setReferenceDistance(double referenceDistance) {
    agxWireSWIGPINVOKE.StopNode_setReferenceDistance(swigCPtr, referenceDistance);
  }

}

}
