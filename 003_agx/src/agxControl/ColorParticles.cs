/*
 * Wraps a native sensor operation that colors particles when a particle contact event fires. The
 * color and the mix-colors flag can be given at construction, and the flag can be changed later.
 * Each constructor overload calls its own native constructor, with trailing arguments dropped one
 * at a time. No finalizer is declared in this class.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class ColorParticles : SensorOperation {
    private HandleRef swigCPtr;

    public ColorParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ColorParticles_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ColorParticles obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For an owned object that is not reference-counted, this branch throws after clearing
          // the flag, so GC.SuppressFinalize and base.Dispose below do not run on that path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The color is passed by handle and the name as UTF-8 bytes. Any exception raised natively
    /// during construction is rethrown afterward.
    /// </summary>
    public ColorParticles(string name, agx.Vec3 color, bool mixColors) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.Vec3.getCPtr(color), mixColors), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ColorParticles(string name, agx.Vec3 color) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.Vec3.getCPtr(color)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ColorParticles(string name) : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The parameterless overload takes no strings and skips the pending-exception check that the
    /// named overloads perform.
    /// </summary>
    public ColorParticles() : this(agxControlSWIGPINVOKE.new_ColorParticles__SWIG_3(), true) {
    }

    public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
      agxControlSWIGPINVOKE.ColorParticles_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
      // A native exception raised while handling a particle contact is rethrown here as a managed
      // exception.
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableMixColors() {
      bool ret = agxControlSWIGPINVOKE.ColorParticles_getEnableMixColors(swigCPtr);
      return ret;
    }

    public void setEnableMixColors(bool mixColors) {
      agxControlSWIGPINVOKE.ColorParticles_setEnableMixColors(swigCPtr, mixColors);
    }

    public agx.Vec3 getColor() {
      // The returned Vec3 is created without ownership, so disposing it does not release the
      // native color.
      agx.Vec3 ret = new agx.Vec3(agxControlSWIGPINVOKE.ColorParticles_getColor(swigCPtr), false);
      return ret;
    }
  }

}
