/*
 * Wraps a native stop node that extends EyeNode with a normal vector and a reference distance. The
 * constructor passes an upcast native pointer to the base wrapper and keeps its own typed pointer
 * for StopNode calls. Dispose releases the derived pointer first and then hands control to the
 * base Dispose.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class StopNode : EyeNode {
  /// <summary>
  /// Typed pointer for StopNode calls; it is separate from the upcast pointer held by the base
  /// wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  internal StopNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.StopNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StopNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StopNode() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag. It is cleared before delete_StopNode runs, so base.Dispose
  /// no longer sees ownership.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_StopNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StopNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireDotNetPINVOKE.new_StopNode(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(agx.Vec3 normal) {
    agxWireDotNetPINVOKE.StopNode_setNormal(swigCPtr, agx.Vec3.getCPtr(normal));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getNormal() {
    // The Vec3 is wrapped as owning, so it is freed independently of this node.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.StopNode_getNormal(swigCPtr), true);
    return ret;
  }

  public double getReferenceDistance() {
    double ret = agxWireDotNetPINVOKE.StopNode_getReferenceDistance(swigCPtr);
    return ret;
  }

  public void setReferenceDistance(double referenceDistance) {
    agxWireDotNetPINVOKE.StopNode_setReferenceDistance(swigCPtr, referenceDistance);
  }

}

}
