/*
 * Wraps a native particle sensor operation that carries a color and a mix-colors flag. It is a
 * SensorOperation, so an EventSensor can hold it as a SensorEvent and call triggerParticleEvent on
 * it, which forwards the contact data to the native object. Constructors build and own the native
 * object from an optional name, color and mix flag, and the accessors read and write native state
 * directly.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class ColorParticles : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original
  /// pointer for the calls this class makes.
  /// </summary>
  internal ColorParticles(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ColorParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorParticles() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ColorParticles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name passes through agx.telvaVo.StringToUtf8Bytes before the native call. The shorter
  /// overloads call separate native constructors that take fewer arguments.
  /// </summary>
  public ColorParticles(string name, agx.Vec3 color, bool mixColors) : this(agxControlDotNetPINVOKE.new_ColorParticles__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name), agx.Vec3.getCPtr(color), mixColors), true) {
    // A native-side error recorded during construction is rethrown here as a .NET exception. The
    // parameterless overload takes no string and has no such check.
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles(string name, agx.Vec3 color) : this(agxControlDotNetPINVOKE.new_ColorParticles__SWIG_1(agx.telvaVo.StringToUtf8Bytes(name), agx.Vec3.getCPtr(color)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles(string name) : this(agxControlDotNetPINVOKE.new_ColorParticles__SWIG_2(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorParticles() : this(agxControlDotNetPINVOKE.new_ColorParticles__SWIG_3(), true) {
  }

  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlDotNetPINVOKE.ColorParticles_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMixColors() {
    bool ret = agxControlDotNetPINVOKE.ColorParticles_getEnableMixColors(swigCPtr);
    return ret;
  }

  public void setEnableMixColors(bool mixColors) {
    agxControlDotNetPINVOKE.ColorParticles_setEnableMixColors(swigCPtr, mixColors);
  }

  public agx.Vec3 getColor() {
    // The Vec3 is wrapped with ownership false, the flag these wrappers use to decide whether
    // Dispose deletes the native object.
    agx.Vec3 ret = new agx.Vec3(agxControlDotNetPINVOKE.ColorParticles_getColor(swigCPtr), false);
    return ret;
  }
}

}
