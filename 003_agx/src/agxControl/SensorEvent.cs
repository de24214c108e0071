/*
 * Base wrapper for named native sensor events that react to contact events reported by an
 * EventSensor. Each virtual method forwards to the SensorEvent native entry point. Subclasses
 * override these methods to call their own entry points with their own handle. The simulation,
 * contact and sensor arguments are all passed as raw handles, with null becoming a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SensorEvent : agx.Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base agx.Referenced receives the pointer converted to its own type, while this class
    /// keeps the original pointer in swigCPtr.
    /// </summary>
    public SensorEvent(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SensorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SensorEvent obj) {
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
          // This branch throws instead of deleting, so GC.SuppressFinalize and base.Dispose are
          // not run on this path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The name is sent as UTF-8 bytes. A native exception during construction is rethrown before
    /// the object can be used.
    /// </summary>
    public SensorEvent(string name) : this(agxControlSWIGPINVOKE.new_SensorEvent__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SensorEvent() : this(agxControlSWIGPINVOKE.new_SensorEvent__SWIG_1(), true) {
    }

    public string getName() {
      IntPtr ptr = agxControlSWIGPINVOKE.SensorEvent_getName(swigCPtr);
      // The native pointer is decoded as UTF-8 into a managed string.
      string utf8_String = agx.agxSWIG.Utf8BytesToString(ptr);
      return utf8_String;
    }

    public virtual void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorEvent_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    }

    public virtual void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
      // Only this event method checks for a pending native exception. The contact, notification
      // and update methods return without checking.
      agxControlSWIGPINVOKE.SensorEvent_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorEvent_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    }

    public virtual void addNotification(EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorEvent_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    }

    public virtual void update(double t) {
      agxControlSWIGPINVOKE.SensorEvent_update(swigCPtr, t);
    }
  }

}
