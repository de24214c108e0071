/*
 * Wraps a native attachment that relates a rigid body and frame to a Deformable1DNode. Callers
 * name it, initialize it against a node, read back its frame, constraint, body and world matrix,
 * and store or restore its light data through a storage stream. Getters that return objects wrap
 * the native pointer without ownership and turn a zero pointer into null.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachment : agx.Referenced {
  private HandleRef swigCPtr;

  public NodeAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Owned referenced objects are released with unreference. An owned object that is not a
  /// referenced class throws MethodAccessException after its flag is cleared, so a second Dispose
  /// call returns quietly.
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void setName(string name) {
    agxModelSWIGPINVOKE.NodeAttachment_setName(swigCPtr,  agx.agxSWIG.StringToUtf8Bytes(name) );
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachment_getName(swigCPtr);
    // The native UTF-8 result is decoded into a managed string.
    string ret =  agx.agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachment_getFrame(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachment_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.NodeAttachment_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getWorldMatrix() {
    // The matrix wrapper takes ownership of the returned native value.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxModelSWIGPINVOKE.NodeAttachment_getWorldMatrix(swigCPtr), true);
    return ret;
  }

  public virtual bool initialize(Deformable1DNode node) {
    // Returns the native result directly. Unlike the stream methods, this method does not check
    // for a pending native exception.
    bool ret = agxModelSWIGPINVOKE.NodeAttachment_initialize(swigCPtr, Deformable1DNode.getCPtr(node));
    return ret;
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachment_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.NodeAttachment_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values are passed to the native constructors as an int, so the declared order fixes
  /// them: USE_RELATIVE_TRANSFORM is 0 and ROTATE_TO_NODE_DIRECTION is 1.
  /// </summary>
  public enum InitializationMode {
    USE_RELATIVE_TRANSFORM,
    ROTATE_TO_NODE_DIRECTION
  }

}

}
