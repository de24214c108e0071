/*
 * Wraps a native SensorOperation whose one forwarded behaviour is triggerParticleEvent. That
 * method hands each particle-geometry contact, with its particle data and geometry data, to native
 * code. Instances are created owned and optionally named. Disposal drops the reference on
 * reference-counted objects but throws for owned objects that are not reference-counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {
public class RemoveParticles : SensorOperation {
  private HandleRef swigCPtr;

  public new static HandleRef getCPtr(RemoveParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base receives the pointer converted to SensorOperation, and this class keeps the original.
  /// </summary>
  public RemoveParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RemoveParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The exception is raised after the flag is cleared, so SuppressFinalize and base.Dispose
        // are skipped.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, and a recorded native error is rethrown.
  /// </summary>
  public RemoveParticles(string name) : this(agxControlSWIGPINVOKE.new_RemoveParticles__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveParticles() : this(agxControlSWIGPINVOKE.new_RemoveParticles__SWIG_1(), true) {
  }

  /// <summary>
  /// Each argument becomes its raw handle, a null argument becomes a zero pointer, and a recorded
  /// native error is rethrown afterward.
  /// </summary>
  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.RemoveParticles_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
