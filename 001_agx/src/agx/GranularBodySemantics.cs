/*
 * Wraps a native granular-body particle semantics object. Managed code can read and write its
 * rotational state (angular velocity, previous angular velocity, rotation, torque, inertia and its
 * inverse) and can drive its position and velocity integration. Every member forwards to a
 * telvaVoPINVOKE entry point through swigCPtr. The base ParticleSemantics holds its own handle,
 * built from the upcast pointer, so two layers refer to one native object and Dispose releases
 * this layer before the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class GranularBodySemantics : ParticleSemantics {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast before it reaches the base, while swigCPtr keeps the derived
  /// pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal GranularBodySemantics(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodySemantics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GranularBodySemantics obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodySemantics() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: the first call zeroes the handle, so later calls, including the
  /// finalizer's, skip the delete. Only an owning wrapper deletes, and it clears the flag before
  /// deleting so the delete happens at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_GranularBodySemantics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec3 getAngularVelocity() {
    // The result is wrapped with ownership false, unlike results wrapped with true elsewhere, so
    // this wrapper is not marked to delete the native value.
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodySemantics_getAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldAngularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodySemantics_getOldAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(telvaVoPINVOKE.GranularBodySemantics_getRotation(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodySemantics_getTorque(swigCPtr), false);
    return ret;
  }

  public double getInertia() {
    double ret = telvaVoPINVOKE.GranularBodySemantics_getInertia(swigCPtr);
    return ret;
  }

  public double getInvInertia() {
    double ret = telvaVoPINVOKE.GranularBodySemantics_getInvInertia(swigCPtr);
    return ret;
  }

  /// <summary>
  /// clock_timeStep is passed to the native side unchanged and is not validated here.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    telvaVoPINVOKE.GranularBodySemantics_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    telvaVoPINVOKE.GranularBodySemantics_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    telvaVoPINVOKE.GranularBodySemantics_setAngularVelocity(swigCPtr, Vec3.getCPtr(angularVelocity));
    // An error recorded by the native setter is rethrown as a managed exception after the call
    // returns.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    telvaVoPINVOKE.GranularBodySemantics_setMass(swigCPtr, mass);
  }

  public void setRadius(double radius) {
    telvaVoPINVOKE.GranularBodySemantics_setRadius(swigCPtr, radius);
  }

  public void setOldAngularVelocity(Vec3 value) {
    telvaVoPINVOKE.GranularBodySemantics_setOldAngularVelocity(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat value) {
    telvaVoPINVOKE.GranularBodySemantics_setRotation(swigCPtr, Quat.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 value) {
    telvaVoPINVOKE.GranularBodySemantics_setTorque(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertia(double value) {
    telvaVoPINVOKE.GranularBodySemantics_setInertia(swigCPtr, value);
  }

  public void setInvInertia(double value) {
    telvaVoPINVOKE.GranularBodySemantics_setInvInertia(swigCPtr, value);
  }

}

}
