namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// There is no public constructor. Instances come only from the internal pointer constructor.
/// </summary>
public class PickHandler : GuiEventListener {
  private HandleRef swigCPtr;

  internal PickHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.PickHandler_SWIGUpcast(cPtr), cMemoryOwn) {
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
          agxSDKDotNetPINVOKE.delete_PickHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual agx.Vec3 getCurrentMousePoint() {
    // This Vec3 wrapper does not own its native memory (false), unlike the NewPickHandler point
    // getters. Disposing it frees nothing.
    agx.Vec3 ret = new agx.Vec3(agxSDKDotNetPINVOKE.PickHandler_getCurrentMousePoint(swigCPtr), false);
    return ret;
  }

  public virtual agx.Vec3 getGlobalAttachPoint() {
    agx.Vec3 ret = new agx.Vec3(agxSDKDotNetPINVOKE.PickHandler_getGlobalAttachPoint(swigCPtr), false);
    return ret;
  }

  public virtual agxCollide.Geometry getAttachedGeometry() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.PickHandler_getAttachedGeometry(swigCPtr);
    // The wrapper does not own the geometry. A null native pointer gives null.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public virtual PickResult pick(float screenX, float screenY) {
    // The returned PickResult owns its native object (true).
    PickResult ret = new PickResult(agxSDKDotNetPINVOKE.PickHandler_pick(swigCPtr, screenX, screenY), true);
    return ret;
  }

  public virtual void setInverseTransform(agx.AffineMatrix4x4 inverseTransform) {
    agxSDKDotNetPINVOKE.PickHandler_setInverseTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(inverseTransform));
    // A native error raised during the call is rethrown here as a managed exception.
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
