/*
 * Wraps a native event sensor as a step listener. Each method marshals its arguments and forwards
 * them, with the native pointer kept in swigCPtr, to the matching agxControlSWIGPINVOKE entry:
 * strings go as UTF-8 bytes and wrappers through getCPtr. Group, event, geometry, trigger and mask
 * settings live on the native side, so getters read back what the setters stored there. Returned
 * native objects are wrapped either as owners, which free the native memory on disposal, or as
 * non-owning views, which depend on the native object staying alive. After calls that take strings
 * or a Uuid, a pending native exception is rethrown in managed code.
 */
namespace agxControl {
using System;
using System.Runtime.InteropServices;

public class EventSensor : agxSDK.StepEventListener {
  /// <summary>
  /// Native pointer of this object as an EventSensor. HandleRef keeps this wrapper reachable for
  /// the length of each native call, while the base class receives the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper owns the native object, and Dispose only releases it when
  /// that is true. The upcast pointer goes to StepEventListener, and the raw pointer is kept here
  /// for EventSensor calls.
  /// </summary>
  public EventSensor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EventSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this sensor to native code; a null argument becomes a zero pointer
  /// rather than a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(EventSensor obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before release, so a second Dispose does nothing. Reference-counted
  /// objects are unreferenced, and an AccessViolationException from that is swallowed. For an owned
  /// object that isn't reference-counted, the method throws MethodAccessException, so
  /// SuppressFinalize and base.Dispose are not reached on that path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The members take the implicit values 0, 1 and 2 in declaration order.
  /// </summary>
  public enum TriggerEventStages {
    SENSOR_PRE_STEP,
    SENSOR_POST_STEP,
    SENSOR_LAST_STEP
  }

  /// <summary>
  /// Each public constructor creates a new native sensor and takes ownership of it (cMemoryOwn
  /// true). The overloads differ only in whether a geometry and a priority are passed.
  /// </summary>
  public EventSensor() : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_0(), true) {
  }

  public EventSensor(int priority) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_1(priority), true) {
  }

  public EventSensor(agxCollide.Geometry geometry) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public EventSensor(agxCollide.Geometry geometry, int priority) : this(agxControlSWIGPINVOKE.new_EventSensor__SWIG_3(agxCollide.Geometry.getCPtr(geometry), priority), true) {
  }

  /// <summary>
  /// The string is converted to UTF-8 bytes before the call, and any exception raised natively is
  /// rethrown here; the uint overloads of these group methods make no such check.
  /// </summary>
  public void addGroup(string group) {
    agxControlSWIGPINVOKE.EventSensor_addGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    agxControlSWIGPINVOKE.EventSensor_addGroup__SWIG_1(swigCPtr, group);
  }

  public void removeGroup(string group) {
    agxControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxControlSWIGPINVOKE.EventSensor_removeGroup__SWIG_1(swigCPtr, group);
  }

  public void removeAllGroups() {
    agxControlSWIGPINVOKE.EventSensor_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(string group) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasGroup__SWIG_1(swigCPtr, group);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged; a null sEvent is passed as a zero pointer.
  /// </summary>
  public bool addSensorEvent(SensorEvent sEvent, int prio) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_0(swigCPtr, SensorEvent.getCPtr(sEvent), prio);
    return ret;
  }

  public bool addSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_addSensorEvent__SWIG_1(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  public bool removeSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_removeSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created as owner of the native vector it points to, unlike the one
  /// from getParticlePairContactsInSensor, which is non-owning.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t getSensorEvents() {
    SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t ret = new SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(agxControlSWIGPINVOKE.EventSensor_getSensorEvents(swigCPtr), true);
    return ret;
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxControlSWIGPINVOKE.EventSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// A zero native pointer maps to null; otherwise the Geometry wrapper is non-owning, so it must
  /// not outlive the native geometry.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_getGeometry(swigCPtr);
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The flag passes through unchanged, with no range check on the managed side.
  /// </summary>
  public void setTriggerFlag(int flag) {
    agxControlSWIGPINVOKE.EventSensor_setTriggerFlag(swigCPtr, flag);
  }

  public int getTriggerFlag() {
    int ret = agxControlSWIGPINVOKE.EventSensor_getTriggerFlag(swigCPtr);
    return ret;
  }

  public void setCollisionMask(int mask) {
    agxControlSWIGPINVOKE.EventSensor_setCollisionMask(swigCPtr, mask);
  }

  public int getCollisionMask() {
    int ret = agxControlSWIGPINVOKE.EventSensor_getCollisionMask(swigCPtr);
    return ret;
  }

  public bool isForbiddenGeometry(agxCollide.Geometry geom) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_isForbiddenGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom));
    return ret;
  }

  public bool isForbiddenParticle(uint particle) {
    bool ret = agxControlSWIGPINVOKE.EventSensor_isForbiddenParticle(swigCPtr, particle);
    return ret;
  }

  public void setEnableBlocker(bool isBlocker) {
    agxControlSWIGPINVOKE.EventSensor_setEnableBlocker(swigCPtr, isBlocker);
  }

  public bool getEnableBlocker() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_getEnableBlocker(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These step callbacks call the native EventSensor entries directly with the time argument,
  /// without the derived-class check that StepEventListener's versions perform.
  /// </summary>
  public override void preCollide(double arg0) {
    agxControlSWIGPINVOKE.EventSensor_preCollide(swigCPtr, arg0);
  }

  public override void pre(double arg0) {
    agxControlSWIGPINVOKE.EventSensor_pre(swigCPtr, arg0);
  }

  public override void post(double arg0) {
    agxControlSWIGPINVOKE.EventSensor_post(swigCPtr, arg0);
  }

  public override void last(double arg0) {
    agxControlSWIGPINVOKE.EventSensor_last(swigCPtr, arg0);
  }

  public override void addNotification() {
    agxControlSWIGPINVOKE.EventSensor_addNotification(swigCPtr);
  }

  public override void removeNotification() {
    agxControlSWIGPINVOKE.EventSensor_removeNotification(swigCPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t getParticlePairContactsInSensor() {
    SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t ret = new SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t(agxControlSWIGPINVOKE.EventSensor_getParticlePairContactsInSensor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Both particle-id queries return an owning UInt32Vector, so each call yields a separate wrapper
  /// to dispose.
  /// </summary>
  public agx.UInt32Vector getContactingParticleIds() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxControlSWIGPINVOKE.EventSensor_getContactingParticleIds(swigCPtr), true);
    return ret;
  }

  public agx.UInt32Vector getParticlesInsideSensor() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxControlSWIGPINVOKE.EventSensor_getParticlesInsideSensor(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Counts come back as double from the native call.
  /// </summary>
  public double getNumParticlesInSensor() {
    double ret = agxControlSWIGPINVOKE.EventSensor_getNumParticlesInSensor(swigCPtr);
    return ret;
  }

  public double getNumParticleParticleContactsInSensor() {
    double ret = agxControlSWIGPINVOKE.EventSensor_getNumParticleParticleContactsInSensor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer; a found event is wrapped non-owning.
  /// A pending native exception is rethrown only after that wrapper has been built.
  /// </summary>
  public SensorEvent getSensorEvent(agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_getSensorEvent(swigCPtr, agx.Uuid.getCPtr(uuid));
    SensorEvent ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorEvent(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOnlyReference() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_hasOnlyReference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Exposes the native member list directly. The getter wraps it non-owning (null for a zero
  /// pointer), and the setter passes the value's pointer to the native setter.
  /// </summary>
  public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t m_sensorEventList {
    set {
      agxControlSWIGPINVOKE.EventSensor_m_sensorEventList_set(swigCPtr, SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensor_m_sensorEventList_get(swigCPtr);
      SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The Uuid wrapper owns its native object, unlike the Geometry and SensorEvent getters.
  /// </summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxControlSWIGPINVOKE.EventSensor_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.EventSensor_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    string ret = agxControlSWIGPINVOKE.EventSensor_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.EventSensor_setEnableSerialization(swigCPtr, flag);
  }

  /// <summary>
  /// Any native exception raised while setting the Uuid is rethrown here.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxControlSWIGPINVOKE.EventSensor_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.EventSensor_getEnableSerialization(swigCPtr);
    return ret;
  }

}

}
