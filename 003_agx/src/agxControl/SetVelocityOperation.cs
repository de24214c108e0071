/*
 * Wraps a native sensor operation that holds a linear and an angular velocity. Constructors create
 * the native object with a name and, optionally, both vectors and a local-frame flag. setVelocity,
 * setAngularVelocity and their getters move the vectors across by handle. triggerEvent for
 * geometry contacts and triggerParticleEvent for particle contacts are both forwarded to native
 * code with the simulation and sensor handles.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetVelocityOperation : SensorOperation {
  private HandleRef swigCPtr;

  public SetVelocityOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetVelocityOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper of a non-referenced class cannot be released here: Dispose drops ownership
  /// and throws MethodAccessException, leaving base.Dispose uncalled.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SetVelocityOperation(string name) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetVelocityOperation() : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// velocity and angularVelocity are passed as native handles from Vec3.getCPtr, and
  /// setInLocalFrame goes through as a plain bool.
  /// </summary>
  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity, bool setInLocalFrame) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.Vec3.getCPtr(velocity), agx.Vec3.getCPtr(angularVelocity), setInLocalFrame), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps to a separate native overload; the managed side supplies no value for setInLocalFrame.
  /// </summary>
  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), agx.Vec3.getCPtr(velocity), agx.Vec3.getCPtr(angularVelocity)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.SetVelocityOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    // A native error from the particle handler is rethrown here.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike triggerParticleEvent, this method does not check for a pending native exception after
  /// the call.
  /// </summary>
  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.SetVelocityOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxControlSWIGPINVOKE.SetVelocityOperation_setVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    // The pointer from native code is wrapped with the ownership flag set to false, and unlike
    // getConstraint there is no zero check, so a new Vec3 wrapper is returned even for a zero
    // pointer.
    agx.Vec3 ret = new agx.Vec3(agxControlSWIGPINVOKE.SetVelocityOperation_getVelocity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Takes the vector by native handle; a pending native exception is rethrown after the value is
  /// set.
  /// </summary>
  public void setAngularVelocity(agx.Vec3 velocity) {
    agxControlSWIGPINVOKE.SetVelocityOperation_setAngularVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getAngularVelocity() {
    // Uses the same non-owning wrap as getVelocity, for the angular vector.
    agx.Vec3 ret = new agx.Vec3(agxControlSWIGPINVOKE.SetVelocityOperation_getAngularVelocity(swigCPtr), false);
    return ret;
  }
}
}
