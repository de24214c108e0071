/*
 * Wraps a native sensor operation, a SensorEvent subclass whose two constructors take an optional
 * name and own the native object. It overrides triggerEvent, triggerParticleEvent and update so
 * that calls made through a SensorEvent reference reach the SensorOperation native functions.
 * ColorParticles and MakeParticleKinematicOperation override these methods in turn.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class SensorOperation : SensorEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps its own handle next to the one held by SensorEvent, because the base is given the upcast
  /// pointer.
  /// </summary>
  internal SensorOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SensorOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SensorOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SensorOperation() {
    Dispose();
  }

  /// <summary>
  /// Deletes this level's native object only when owned, then calls SensorEvent.Dispose so the base
  /// wrapper resets its handle too.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SensorOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SensorOperation(string name) : this(agxControlDotNetPINVOKE.new_SensorOperation__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorOperation() : this(agxControlDotNetPINVOKE.new_SensorOperation__SWIG_1(), true) {
  }

  /// <summary>
  /// Geometry contacts are forwarded without a pending-exception check. The particle overload below
  /// does rethrow native errors.
  /// </summary>
  public override void triggerEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlDotNetPINVOKE.SensorOperation_triggerEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlDotNetPINVOKE.SensorOperation_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void update(double t) {
    agxControlDotNetPINVOKE.SensorOperation_update(swigCPtr, t);
  }

}

}
