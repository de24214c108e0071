/*
 * Wraps a native pick handler, a GuiEventListener subclass that ties a rigid body to a world point
 * and moves that attachment to a new mouse position. attachBody starts the attachment and
 * updateAttachment moves it; the remaining methods query or reset its state. After the attach and
 * update calls, pending native exceptions are rethrown as managed exceptions.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class NewPickHandler : GuiEventListener {
  private HandleRef swigCPtr;

  internal NewPickHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.NewPickHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NewPickHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NewPickHandler() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose, so GuiEventListener.Dispose sees no ownership. It
  /// then only zeroes its own handle and does not delete the same native object a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_NewPickHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public NewPickHandler() : this(agxSDKDotNetPINVOKE.new_NewPickHandler(), true) {
  }

  public override void addNotification() {
    agxSDKDotNetPINVOKE.NewPickHandler_addNotification(swigCPtr);
  }

  public override void removeNotification() {
    agxSDKDotNetPINVOKE.NewPickHandler_removeNotification(swigCPtr);
  }

  public virtual bool attachBody(agx.Vec3 worldPoint, agx.RigidBody body) {
    bool ret = agxSDKDotNetPINVOKE.NewPickHandler_attachBody(swigCPtr, agx.Vec3.getCPtr(worldPoint), agx.RigidBody.getCPtr(body));
    // A native failure is recorded as a pending exception and thrown here, right after the call,
    // so ret is not returned in that case.
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool updateAttachment(agx.Vec3 mousePositionWorld) {
    bool ret = agxSDKDotNetPINVOKE.NewPickHandler_updateAttachment(swigCPtr, agx.Vec3.getCPtr(mousePositionWorld));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool playbackMode() {
    bool ret = agxSDKDotNetPINVOKE.NewPickHandler_playbackMode(swigCPtr);
    return ret;
  }

  public virtual void reset() {
    agxSDKDotNetPINVOKE.NewPickHandler_reset(swigCPtr);
  }

  public bool hasActiveConstraint() {
    bool ret = agxSDKDotNetPINVOKE.NewPickHandler_hasActiveConstraint(swigCPtr);
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.NewPickHandler_getRigidBody(swigCPtr);
    // The wrapper does not own the body, so disposing it leaves the body in place; a zero pointer
    // becomes null.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.Vec3 getCurrentWorldMousePoint() {
    // The returned wrapper is created with ownership true, unlike getRigidBody, so disposing this
    // Vec3 releases its native memory.
    agx.Vec3 ret = new agx.Vec3(agxSDKDotNetPINVOKE.NewPickHandler_getCurrentWorldMousePoint(swigCPtr), true);
    return ret;
  }

  public agx.Vec3 getWorldAttachmentPoint() {
    agx.Vec3 ret = new agx.Vec3(agxSDKDotNetPINVOKE.NewPickHandler_getWorldAttachmentPoint(swigCPtr), true);
    return ret;
  }

}

}
