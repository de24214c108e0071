/*
 * Wraps a native gravity field that turns a position into a gravity vector and can produce native
 * tasks. Members forward to agxSWIGPINVOKE through swigCPtr. The Vec3 result is an owned wrapper,
 * while returned Tasks are borrowed wrappers that never free their native object.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Gravity field used by the particle system for computing the gravity vector.
/// </summary>
public class GravityField : agx.Component {
  private HandleRef swigCPtr;

  public GravityField(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GravityField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GravityField obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A reference-counted native object is released with unreference after swigCMemOwn is cleared,
  /// so a second Dispose skips the release. An owned object that is not reference counted throws
  /// instead, before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
              unreference();
          }catch(System.AccessViolationException) {};
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual agx.Vec3 calculateGravity(agx.Vec3 position) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.GravityField_calculateGravity(swigCPtr, agx.Vec3.getCPtr(position)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Task createRigidBodyTask() {
    IntPtr cPtr = agxSWIGPINVOKE.GravityField_createRigidBodyTask(swigCPtr);
    // A zero pointer maps to null. Otherwise the Task wrapper is created with ownership false, so
    // disposing it leaves the native task alive.
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    return ret;
  }

  public virtual agx.Task createParticleSystemTask() {
    IntPtr cPtr = agxSWIGPINVOKE.GravityField_createParticleSystemTask(swigCPtr);
    agx.Task ret = (cPtr == IntPtr.Zero) ? null : new agx.Task(cPtr, false);
    return ret;
  }

}

}
