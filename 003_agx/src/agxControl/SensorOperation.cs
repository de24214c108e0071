/*
 * Extends SensorEvent with identity and serialization settings: a Uuid, an index, a class name and
 * a serialization flag, each read or written on the native object. The event overrides pass the
 * same arguments as SensorEvent but call SensorOperation entry points with this class's handle.
 * Classes deriving from it, as in the other files here, override them once more. The constructors
 * mirror SensorEvent: a named one with an exception check and a parameterless one without.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class SensorOperation : SensorEvent {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted to SensorEvent, while swigCPtr keeps this type's
    /// pointer for the calls below.
    /// </summary>
    public SensorOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SensorOperation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SensorOperation obj) {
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
          // As in SensorEvent, an owned object that is not reference-counted makes Dispose throw
          // after clearing the flag.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public SensorOperation(string name) : this(agxControlSWIGPINVOKE.new_SensorOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SensorOperation() : this(agxControlSWIGPINVOKE.new_SensorOperation__SWIG_1(), true) {
    }

    public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    }

    public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
      // A native exception from particle handling is rethrown here as a managed exception.
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    }

    public override void addNotification(EventSensor sensor) {
      agxControlSWIGPINVOKE.SensorOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    }

    public override void update(double t) {
      agxControlSWIGPINVOKE.SensorOperation_update(swigCPtr, t);
    }

    public agx.Uuid getUuid() {
      // The returned Uuid is created as the owner of its native object, unlike the non-owning
      // Vec3, body and constraint wrappers elsewhere. Disposing it therefore releases that object.
      agx.Uuid ret = new agx.Uuid(agxControlSWIGPINVOKE.SensorOperation_getUuid(swigCPtr), true);
      return ret;
    }

    public uint getIndex() {
      uint ret = agxControlSWIGPINVOKE.SensorOperation_getIndex(swigCPtr);
      return ret;
    }

    public string getClassName() {
      // The marshaled call returns the string directly, unlike getName, which decodes a UTF-8
      // pointer itself.
      string ret = agxControlSWIGPINVOKE.SensorOperation_getClassName(swigCPtr);
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      agxControlSWIGPINVOKE.SensorOperation_setEnableSerialization(swigCPtr, flag);
    }

    public void setUuid(agx.Uuid uuid) {
      agxControlSWIGPINVOKE.SensorOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      // Any exception recorded by the native setter is rethrown here.
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the serialization flag from the native object, the same flag that
    /// setEnableSerialization writes.
    /// </summary>
    public bool getEnableSerialization() {
      bool ret = agxControlSWIGPINVOKE.SensorOperation_getEnableSerialization(swigCPtr);
      return ret;
    }
  }

}
