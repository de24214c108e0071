/*
 * Wraps a native SensorOperation whose triggerParticleEvent override forwards each particle
 * contact event, with the simulation, particle data, geometry data and sensor, to native code.
 * Constructors create an owned native object, and Dispose deletes it only while owned, then zeroes
 * the handle so a later finalizer call does nothing.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RemoveParticles : SensorOperation {
  private HandleRef swigCPtr;

  internal RemoveParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.RemoveParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RemoveParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoveParticles() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_RemoveParticles(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// If the native constructor raised an error, it is rethrown here, after the wrapper already
  /// holds the returned pointer.
  /// </summary>
  public RemoveParticles(string name) : this(agxControlDotNetPINVOKE.new_RemoveParticles__SWIG_0(agx.telvaVo.StringToUtf8Bytes(name)), true) {
      if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public RemoveParticles() : this(agxControlDotNetPINVOKE.new_RemoveParticles__SWIG_1(), true) {
  }

  public override void triggerParticleEvent(double arg0, SWIGTYPE_p_agxSDK__Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, agx.ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    // Each wrapper argument is turned into its raw handle with getCPtr; a null argument becomes a
    // zero pointer rather than throwing.
    agxControlDotNetPINVOKE.RemoveParticles_triggerParticleEvent(swigCPtr, arg0, SWIGTYPE_p_agxSDK__Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), agx.ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
