/*
 * Wraps a native gravity field component. It computes the gravity vector at a position and can
 * create tasks for rigid bodies or particle systems. It has no finalizer, and its Dispose never
 * deletes the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class GravityField : Component {
  private HandleRef swigCPtr;

  internal GravityField(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GravityField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GravityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper clears its flag and then throws, because the native destructor is
          // not public. A second Dispose finds the flag false and only resets the handle before
          // disposing the base.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual Vec3 calculateGravity(Vec3 position) {
    // The returned Vec3 is wrapped as owning (true), so its own Dispose is the one that releases
    // the native value.
    Vec3 ret = new Vec3(telvaVoPINVOKE.GravityField_calculateGravity(swigCPtr, Vec3.getCPtr(position)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Task createRigidBodyTask() {
    IntPtr cPtr = telvaVoPINVOKE.GravityField_createRigidBodyTask(swigCPtr);
    // A zero native pointer maps to null; any other pointer is wrapped as a non-owning Task.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

  public virtual Task createParticleSystemTask() {
    IntPtr cPtr = telvaVoPINVOKE.GravityField_createParticleSystemTask(swigCPtr);
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    return ret;
  }

}

}
