/*
 * Wraps a native rigid-body attachment reached through a handle pointer, and forwards each query
 * (validity, distances, speeds, velocities) and the transform call to a matching P/Invoke entry
 * point. A wrapper is built either around a new native object it owns, or around an existing
 * pointer with a given ownership flag. Dispose deletes the native object only when owned, clears
 * the handle, then disposes the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class RigidBodyAttachment : Attachment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal RigidBodyAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidBodyAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RigidBodyAttachment obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RigidBodyAttachment() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting stops a second delete when Dispose runs again, such as
        // from the finalizer after an explicit call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBodyAttachment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the native object it creates here (true), so Dispose deletes it.
  /// </summary>
  public RigidBodyAttachment(RigidBody rb, Frame relFrame) : this(agxSWIGPINVOKE.new_RigidBodyAttachment(RigidBody.getCPtr(rb), Frame.getCPtr(relFrame)), true) {
  }

  public override bool objectDeleted() {
    bool ret = agxSWIGPINVOKE.RigidBodyAttachment_objectDeleted(swigCPtr);
    return ret;
  }

  public override bool valid() {
    bool ret = agxSWIGPINVOKE.RigidBodyAttachment_valid(swigCPtr);
    return ret;
  }

  public override double getDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.RigidBodyAttachment_getDistance(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public override double getLinearDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.RigidBodyAttachment_getLinearDistance(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public override double getLinearSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.RigidBodyAttachment_getLinearSpeed(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public override double getAngularSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.RigidBodyAttachment_getAngularSpeed(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public override Vec3 getLinearVelocity() {
    // The returned Vec3 owns its native memory (true).
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyAttachment_getLinearVelocity(swigCPtr), true);
    return ret;
  }

  public override Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.RigidBodyAttachment_getAngularVelocity(swigCPtr), true);
    return ret;
  }

  public override void transform() {
    agxSWIGPINVOKE.RigidBodyAttachment_transform(swigCPtr);
  }

  public  void setRigidBody(RigidBody rb) {
    agxSWIGPINVOKE.RigidBodyAttachment_setRigidBody(swigCPtr, RigidBody.getCPtr(rb));
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyAttachment_getRigidBody(swigCPtr);
    // The body is wrapped without ownership, so disposing it leaves the native body alive; a zero
    // pointer yields null.
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

}

}
