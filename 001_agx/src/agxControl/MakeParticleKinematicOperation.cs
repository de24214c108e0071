/*
 * Wraps a native SensorOperation configured with a name and a ParticleFreezeMode. Its constructors
 * create and own the native object. triggerParticleEvent forwards each particle contact to the
 * native operation, together with the simulation, particle data, geometry data and calling sensor.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class MakeParticleKinematicOperation : SensorOperation {
  private HandleRef swigCPtr;

  internal MakeParticleKinematicOperation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.MakeParticleKinematicOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MakeParticleKinematicOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MakeParticleKinematicOperation() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_MakeParticleKinematicOperation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The mode is cast to int for the native call, so FREEZE_PARTILCES is sent as 0 and
  /// UNFREEZE_PARTICLES as 1.
  /// </summary>
  public MakeParticleKinematicOperation(string name, MakeParticleKinematicOperation.ParticleFreezeMode mode) : this(agxControlDotNetPINVOKE.new_MakeParticleKinematicOperation__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name), (int)mode), true) {
    // This check runs after the chained constructor, so a native failure surfaces as an exception
    // only after the wrapper already holds the returned pointer.
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation(string name) : this(agxControlDotNetPINVOKE.new_MakeParticleKinematicOperation__SWIG_1(agx.telvaVo.StringToUtf8Bytes(name)), true) {
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public MakeParticleKinematicOperation() : this(agxControlDotNetPINVOKE.new_MakeParticleKinematicOperation__SWIG_2(), true) {
  }

  /// <summary>
  /// Any null argument is sent as a zero handle through its getCPtr, and native errors are rethrown
  /// after the call.
  /// </summary>
  public override void triggerParticleEvent(double t, SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlDotNetPINVOKE.MakeParticleKinematicOperation_triggerParticleEvent(swigCPtr, t, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values follow declaration order from zero, which is the int value the first constructor passes
  /// on.
  /// </summary>
  public enum ParticleFreezeMode {
    FREEZE_PARTILCES,
    UNFREEZE_PARTICLES
  }
}

}
