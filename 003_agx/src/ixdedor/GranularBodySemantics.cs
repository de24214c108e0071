using System;
using System.Runtime.InteropServices;

namespace ixdedor {

public class GranularBodySemantics : ParticleSemantics {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to ParticleSemantics, while this class keeps the original
  /// pointer for its own calls. The two handles can differ in value.
  /// </summary>
  public GranularBodySemantics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularBodySemantics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodySemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodySemantics() {
    Dispose();
  }

  /// <summary>
  /// Deletes through delete_GranularBodySemantics and clears the shared ownership flag first.
  /// base.Dispose then finds nothing owned and does not delete a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        ixdedorSWIGPINVOKE.delete_GranularBodySemantics(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec3 getAngularVelocity() {
    // Returned wrappers do not own native memory, so disposing them frees nothing.
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.GranularBodySemantics_getAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldAngularVelocity() {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.GranularBodySemantics_getOldAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(ixdedorSWIGPINVOKE.GranularBodySemantics_getRotation(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(ixdedorSWIGPINVOKE.GranularBodySemantics_getTorque(swigCPtr), false);
    return ret;
  }

  public double getInertia() {
    double ret = ixdedorSWIGPINVOKE.GranularBodySemantics_getInertia(swigCPtr);
    return ret;
  }

  public double getInvInertia() {
    double ret = ixdedorSWIGPINVOKE.GranularBodySemantics_getInvInertia(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This hides the base method rather than overriding it, so a call through a ParticleSemantics
  /// reference reaches the base native function instead.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setAngularVelocity(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same hiding applies to setMass and setRadius.
  /// </summary>
  public void setMass(double mass) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setMass(swigCPtr, mass);
  }

  public void setRadius(double radius) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setRadius(swigCPtr, radius);
  }

  public void setOldAngularVelocity(Vec3 value) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setOldAngularVelocity(swigCPtr, Vec3.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat value) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setRotation(swigCPtr, Quat.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 value) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setTorque(swigCPtr, Vec3.getCPtr(value));
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertia(double value) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setInertia(swigCPtr, value);
  }

  public void setInvInertia(double value) {
    ixdedorSWIGPINVOKE.GranularBodySemantics_setInvInertia(swigCPtr, value);
  }
}
}
