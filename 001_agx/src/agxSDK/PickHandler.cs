/*
 * Wraps a native pick handler built on GuiEventListener. pick turns screen coordinates into a
 * PickResult, and attachBody and updateAttachment tie a rigid body to a world point and move it.
 * Getters report the mouse and attachment points and the attached geometry, and
 * setInverseTransform passes a matrix to native code. All calls go through agxSDKSWIGPINVOKE, the
 * same entry point GuiEventListener uses.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class PickHandler : GuiEventListener {
  private HandleRef swigCPtr;

  internal PickHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.PickHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PickHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickHandler() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_PickHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual agx.Vec3 getCurrentMousePoint() {
    // This getter and getGlobalAttachPoint wrap the native vector without ownership (false).
    // getCurrentWorldMousePoint and getWorldAttachmentPoint below take ownership (true), so only
    // those two free native memory when disposed.
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.PickHandler_getCurrentMousePoint(swigCPtr), false);
    return ret;
  }

  public virtual agx.Vec3 getGlobalAttachPoint() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.PickHandler_getGlobalAttachPoint(swigCPtr), false);
    return ret;
  }

  public virtual agxCollide.Geometry getAttachedGeometry() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.PickHandler_getAttachedGeometry(swigCPtr);
    // Null when the native call returns no geometry; otherwise the result is a non-owning wrapper.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public virtual PickResult pick(float screenX, float screenY) {
    // The PickResult owns its native object, so each call returns a new owning wrapper that the
    // caller is responsible for disposing.
    PickResult ret = new PickResult(agxSDKSWIGPINVOKE.PickHandler_pick(swigCPtr, screenX, screenY), true);
    return ret;
  }

  public virtual void setInverseTransform(agx.AffineMatrix4x4 inverseTransform) {
    agxSDKSWIGPINVOKE.PickHandler_setInverseTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(inverseTransform));
    // A pending native exception is thrown here as a managed exception, right after the call
    // returns.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PickHandler() : this(agxSDKSWIGPINVOKE.new_PickHandler(), true) {
  }

  public virtual bool attachBody(agx.Vec3 worldPoint, agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachBody__SWIG_2(swigCPtr, agx.Vec3.getCPtr(worldPoint), agx.RigidBody.getCPtr(body));
    // As in setInverseTransform, a native failure is thrown before ret is returned.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool updateAttachment(agx.Vec3 mousePositionWorld) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_updateAttachment(swigCPtr, agx.Vec3.getCPtr(mousePositionWorld));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCurrentWorldMousePoint() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.PickHandler_getCurrentWorldMousePoint(swigCPtr), true);
    return ret;
  }

  public agx.Vec3 getWorldAttachmentPoint() {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.PickHandler_getWorldAttachmentPoint(swigCPtr), true);
    return ret;
  }

}

}
