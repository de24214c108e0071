/*
 * Wraps a native sensor event derived from agx.Referenced. It carries a name, and its virtual
 * triggerEvent, triggerParticleEvent and update forward to the native object. SensorOperation
 * overrides all three so that calls reach its own native methods.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class SensorEvent : agx.Referenced {
  private HandleRef swigCPtr;

  internal SensorEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SensorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SensorEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SensorEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SensorEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is converted with agx.telvaVo.StringToUtf8Bytes. If native construction records an
  /// error, the check below throws it.
  /// </summary>
  public SensorEvent(string name) : this(agxControlDotNetPINVOKE.new_SensorEvent__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorEvent() : this(agxControlDotNetPINVOKE.new_SensorEvent__SWIG_1(), true) {
  }

  public string getName() {
    global::System.IntPtr ptr = agxControlDotNetPINVOKE.SensorEvent_getName(swigCPtr);
    // The returned native pointer is turned into a .NET string by agx.telvaVo.Utf8BytesToString.
    string ret = agx.telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// Handles geometry contacts. Unlike triggerParticleEvent, it has no pending-exception check
  /// after the native call.
  /// </summary>
  public virtual void triggerEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlDotNetPINVOKE.SensorEvent_triggerEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
  }

  /// <summary>
  /// Handles particle contacts. Null arguments become zero handles, and a native-side error is
  /// rethrown once the call returns.
  /// </summary>
  public virtual void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlDotNetPINVOKE.SensorEvent_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual and overridden in SensorOperation. The time is passed to native code unchanged.
  /// </summary>
  public virtual void update(double t) {
    agxControlDotNetPINVOKE.SensorEvent_update(swigCPtr, t);
  }

}

}
