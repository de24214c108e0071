/*
 * Extends the particle wrapper with rotational state (angular velocity, rotation, torque and
 * inertia) held by a native object reached through swigCPtr. The constructor hands an upcast
 * pointer to ParticleSemantics, so inherited accessors act on the same native object while this
 * class keeps the derived pointer for its own calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class GranularBodySemantics : ParticleSemantics {
  /// <summary>
  /// Derived-type pointer; the base class keeps its own handle, obtained from
  /// GranularBodySemantics_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public GranularBodySemantics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodySemantics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodySemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GranularBodySemantics() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is the base class's flag. Clearing it before base.Dispose makes the base
        // skip its own release, so this wrapper deletes or unreferences the native object only
        // once.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_GranularBodySemantics(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec3 getAngularVelocity() {
    // Vector and quaternion getters wrap the returned pointer with ownership false.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodySemantics_getAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodySemantics_getOldAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.GranularBodySemantics_getRotation(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodySemantics_getTorque(swigCPtr), false);
    return ret;
  }

  public double getInertia() {
    double ret = agxSWIGPINVOKE.GranularBodySemantics_getInertia(swigCPtr);
    return ret;
  }

  public double getInvInertia() {
    double ret = agxSWIGPINVOKE.GranularBodySemantics_getInvInertia(swigCPtr);
    return ret;
  }

  /// <summary>
  /// integratePosition, integrateVelocity, setMass and setRadius are not declared override, so they
  /// hide the base versions. A call made through a ParticleSemantics reference reaches the
  /// ParticleSemantics_ native function instead.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodySemantics_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodySemantics_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setAngularVelocity(Vec3 angularVelocity) {
    // Rethrows any exception the native setter left pending; setMass, setRadius and the inertia
    // setters make no such check.
    agxSWIGPINVOKE.GranularBodySemantics_setAngularVelocity(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    agxSWIGPINVOKE.GranularBodySemantics_setMass(swigCPtr, mass);
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.GranularBodySemantics_setRadius(swigCPtr, radius);
  }

  public void setOldAngularVelocity(Vec3 value) {
    agxSWIGPINVOKE.GranularBodySemantics_setOldAngularVelocity(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat value) {
    agxSWIGPINVOKE.GranularBodySemantics_setRotation(swigCPtr, Quat.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 value) {
    agxSWIGPINVOKE.GranularBodySemantics_setTorque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertia(double value) {
    agxSWIGPINVOKE.GranularBodySemantics_setInertia(swigCPtr, value);
  }

  public void setInvInertia(double value) {
    agxSWIGPINVOKE.GranularBodySemantics_setInvInertia(swigCPtr, value);
  }
}
}
