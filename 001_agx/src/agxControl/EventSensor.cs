/*
 * Wraps a native event sensor that takes part in the simulation step as an
 * agxSDK.StepEventListener. A sensor is built with an optional geometry and priority and is
 * filtered by groups given as names or numbers. It holds a list of SensorEvent objects, each added
 * with an optional priority. The step overrides preCollide, pre, post and last forward their
 * argument to the native sensor, and the TriggerEventStages values name those four stages.
 * Geometry, trigger flag, collision mask and blocker state live on the native side and are read
 * back through getters.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class EventSensor : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  internal EventSensor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.EventSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EventSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EventSensor() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before delete_EventSensor and the handle is reset after it, so a
  /// repeated call skips the delete. base.Dispose still runs each time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_EventSensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// All four constructors take ownership of the native sensor. A null geometry reaches native code
  /// as a zero handle via getCPtr.
  /// </summary>
  public EventSensor() : this(agxControlDotNetPINVOKE.new_EventSensor__SWIG_0(), true) {
  }

  public EventSensor(int priority) : this(agxControlDotNetPINVOKE.new_EventSensor__SWIG_1(priority), true) {
  }

  public EventSensor(agxCollide.Geometry geometry) : this(agxControlDotNetPINVOKE.new_EventSensor__SWIG_2(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public EventSensor(agxCollide.Geometry geometry, int priority) : this(agxControlDotNetPINVOKE.new_EventSensor__SWIG_3(agxCollide.Geometry.getCPtr(geometry), priority), true) {
  }

  /// <summary>
  /// String group names go through agx.telvaVo.StringToUtf8Bytes and are followed by a
  /// pending-exception check. The uint overloads below pass the number straight through without
  /// that check.
  /// </summary>
  public void addGroup(string group) {
    agxControlDotNetPINVOKE.EventSensor_addGroup__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(group));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint group) {
    agxControlDotNetPINVOKE.EventSensor_addGroup__SWIG_1(swigCPtr, group);
  }

  public void removeGroup(string group) {
    agxControlDotNetPINVOKE.EventSensor_removeGroup__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(group));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint group) {
    agxControlDotNetPINVOKE.EventSensor_removeGroup__SWIG_1(swigCPtr, group);
  }

  public void removeAllGroups() {
    agxControlDotNetPINVOKE.EventSensor_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(string group) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_hasGroup__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(group));
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(uint group) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_hasGroup__SWIG_1(swigCPtr, group);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged. A null event is sent as a zero handle rather than
  /// rejected here.
  /// </summary>
  public bool addSensorEvent(SensorEvent sEvent, int prio) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_addSensorEvent__SWIG_0(swigCPtr, SensorEvent.getCPtr(sEvent), prio);
    return ret;
  }

  public bool addSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_addSensorEvent__SWIG_1(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  public bool removeSensorEvent(SensorEvent sEvent) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_removeSensorEvent(swigCPtr, SensorEvent.getCPtr(sEvent));
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t getSensorEvents() {
    // Unlike getGeometry, the result is wrapped with the ownership flag set to true.
    SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t ret = new SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(agxControlDotNetPINVOKE.EventSensor_getSensorEvents(swigCPtr), true);
    return ret;
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxControlDotNetPINVOKE.EventSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getGeometry() {
    global::System.IntPtr cPtr = agxControlDotNetPINVOKE.EventSensor_getGeometry(swigCPtr);
    // Returns null when the sensor has no native geometry pointer, and a non-owning wrapper
    // otherwise.
    agxCollide.Geometry ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Flag and mask are plain ints forwarded unchanged, and this wrapper applies no range or bit
  /// checks to them.
  /// </summary>
  public void setTriggerFlag(int flag) {
    agxControlDotNetPINVOKE.EventSensor_setTriggerFlag(swigCPtr, flag);
  }

  public int getTriggerFlag() {
    int ret = agxControlDotNetPINVOKE.EventSensor_getTriggerFlag(swigCPtr);
    return ret;
  }

  public void setCollisionMask(int mask) {
    agxControlDotNetPINVOKE.EventSensor_setCollisionMask(swigCPtr, mask);
  }

  public int getCollisionMask() {
    int ret = agxControlDotNetPINVOKE.EventSensor_getCollisionMask(swigCPtr);
    return ret;
  }

  public bool isForbiddenGeometry(agxCollide.Geometry geom) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_isForbiddenGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom));
    return ret;
  }

  public bool isForbiddenParticle(uint particle) {
    bool ret = agxControlDotNetPINVOKE.EventSensor_isForbiddenParticle(swigCPtr, particle);
    return ret;
  }

  public void setEnableBlocker(bool isBlocker) {
    agxControlDotNetPINVOKE.EventSensor_setEnableBlocker(swigCPtr, isBlocker);
  }

  public bool getEnableBlocker() {
    bool ret = agxControlDotNetPINVOKE.EventSensor_getEnableBlocker(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of the four step callbacks forwards its double argument unchanged to the matching native
  /// method.
  /// </summary>
  public override void preCollide(double arg0) {
    agxControlDotNetPINVOKE.EventSensor_preCollide(swigCPtr, arg0);
  }

  public override void pre(double arg0) {
    agxControlDotNetPINVOKE.EventSensor_pre(swigCPtr, arg0);
  }

  public override void post(double arg0) {
    agxControlDotNetPINVOKE.EventSensor_post(swigCPtr, arg0);
  }

  public override void last(double arg0) {
    agxControlDotNetPINVOKE.EventSensor_last(swigCPtr, arg0);
  }

  /// <summary>
  /// Virtual, so subclasses may override it, but the base version only forwards to the native
  /// method.
  /// </summary>
  public virtual void addNotification() {
    agxControlDotNetPINVOKE.EventSensor_addNotification(swigCPtr);
  }

  public virtual void removeNotification() {
    agxControlDotNetPINVOKE.EventSensor_removeNotification(swigCPtr);
  }

  public bool hasOnlyReference() {
    bool ret = agxControlDotNetPINVOKE.EventSensor_hasOnlyReference(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Four stage values in declaration order, starting at zero as C# enums do. Their names match the
  /// four step overrides above.
  /// </summary>
  public enum TriggerEventStages {
    SENSOR_COLLIDE,
    SENSOR_PRE_STEP,
    SENSOR_POST_STEP,
    SENSOR_LAST_STEP
  }

}

}
