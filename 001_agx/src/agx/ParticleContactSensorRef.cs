/*
 * Gives managed code a handle to a native ParticleContactSensorRef and forwards each call to a
 * telvaVoPINVOKE function, passing the held pointer first. Public constructors produce owning
 * wrappers, Dispose deletes the native ref at most once, and Assign returns a non-owning wrapper.
 * Methods that hand out the sensor, its geometry, simulation or context wrap the result without
 * ownership, and all of them except __ref__ turn a zero pointer into null. Strings cross the
 * boundary as UTF-8 through the telvaVo helpers.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleContactSensorRef : IDisposable {
  /// <summary>
  /// Address of the native ref object, kept in a HandleRef so this wrapper stays reachable while a
  /// native call uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the public constructors; when it is false, Dispose clears the handle without deleting
  /// the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ParticleContactSensorRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can pass null through to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ParticleContactSensorRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticleContactSensorRef() {
    Dispose();
  }

  public virtual void Dispose() {
  // The lock makes the delete happen at most once: ownership is cleared before the delete and the
  // handle zeroed after, so the finalizer or a second Dispose does nothing further.
  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ParticleContactSensorRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public ParticleContactSensorRef() : this(telvaVoPINVOKE.new_ParticleContactSensorRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned ref around ptr; no pending-exception check follows, unlike the copy
  /// constructor below.
  /// </summary>
  public ParticleContactSensorRef(ParticleContactSensor ptr) : this(telvaVoPINVOKE.new_ParticleContactSensorRef__SWIG_1(ParticleContactSensor.getCPtr(ptr)), true) {
  }

  public ParticleContactSensorRef(ParticleContactSensorRef rp) : this(telvaVoPINVOKE.new_ParticleContactSensorRef__SWIG_2(ParticleContactSensorRef.getCPtr(rp)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactSensorRef Assign(ParticleContactSensorRef rp) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native ref in
    // place.
    ParticleContactSensorRef ret = new ParticleContactSensorRef(telvaVoPINVOKE.ParticleContactSensorRef_Assign__SWIG_0(swigCPtr, ParticleContactSensorRef.getCPtr(rp)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensorRef Assign(ParticleContactSensor ptr) {
    ParticleContactSensorRef ret = new ParticleContactSensorRef(telvaVoPINVOKE.ParticleContactSensorRef_Assign__SWIG_1(swigCPtr, ParticleContactSensor.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(ParticleContactSensorRef rp) {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_LessThan(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleContactSensor __ref__() {
    // Unlike __deref__ and get, this has no zero check: a wrapper is created even for a zero
    // pointer, and it never owns the sensor.
    ParticleContactSensor ret = new ParticleContactSensor(telvaVoPINVOKE.ParticleContactSensorRef___ref__(swigCPtr), false);
    return ret;
  }

  public ParticleContactSensor __deref__() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef___deref__(swigCPtr);
    // A zero pointer becomes null, so callers must check the result; the wrapper never deletes the
    // sensor.
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    return ret;
  }

  public ParticleContactSensor get() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_get(swigCPtr);
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Not and isValid are both answered natively from the held pointer.
  /// </summary>
  public bool Not() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the sensor, so its Dispose will not delete it; the result is
  /// null when the native call returns zero.
  /// </summary>
  public ParticleContactSensor release() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_release(swigCPtr);
    ParticleContactSensor ret = (cPtr == IntPtr.Zero) ? null : new ParticleContactSensor(cPtr, false);
    return ret;
  }

  public void forceClear() {
    telvaVoPINVOKE.ParticleContactSensorRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Neither wrapper's managed handle nor its ownership flag changes here; the work is left to
  /// native code.
  /// </summary>
  public void swap(ParticleContactSensorRef rp) {
    telvaVoPINVOKE.ParticleContactSensorRef_swap(swigCPtr, ParticleContactSensorRef.getCPtr(rp));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null geometry passes a null pointer, and no pending-exception check follows this call.
  /// </summary>
  public void setGeometry(agxCollide.Geometry geometry) {
    telvaVoPINVOKE.ParticleContactSensorRef_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getGeometry() {
    // The geometry wrapper is non-owning and is null when the native pointer is zero.
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_getGeometry__SWIG_0(swigCPtr);
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxSDK__Simulation getSimulation() {
    // The simulation comes back as an opaque non-owning wrapper, or null on a zero pointer.
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_getSimulation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxSDK__Simulation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards three native pointers; null arguments become null pointers, and any native error is
  /// rethrown by the check below.
  /// </summary>
  public void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    telvaVoPINVOKE.ParticleContactSensorRef_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableRebind(bool flag) {
    telvaVoPINVOKE.ParticleContactSensorRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_getEnableRebind(swigCPtr);
    return ret;
  }

  public string generateName(string bindPath) {
    // bindPath is converted to UTF-8 bytes for the call, and the returned pointer is decoded into
    // a managed string before the exception check runs.
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_generateName(swigCPtr, telvaVo.StringToUtf8Bytes(bindPath));
    string ret = telvaVo.Utf8BytesToString(ptr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    // The name comes back as a UTF-8 pointer, which telvaVo.Utf8BytesToString decodes.
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_getName(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public void setName(string name) {
    telvaVoPINVOKE.ParticleContactSensorRef_setName(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_getImplementationName(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public string fullName() {
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_fullName(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public string fullPath() {
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_fullPath__SWIG_0(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public string fullPath(agxObject root) {
    // A null root passes a null pointer, and there is no pending-exception check after this call.
    IntPtr ptr = telvaVoPINVOKE.ParticleContactSensorRef_fullPath__SWIG_1(swigCPtr, agxObject.getCPtr(root));
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public uint getId() {
    uint ret = telvaVoPINVOKE.ParticleContactSensorRef_getId(swigCPtr);
    return ret;
  }

  public agxObject getContext() {
    // getContext and getRootContext return non-owning wrappers, or null when the native side
    // returns zero.
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_getContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public agxObject getRootContext() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleContactSensorRef_getRootContext__SWIG_0(swigCPtr);
    agxObject ret = (cPtr == IntPtr.Zero) ? null : new agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agxObject node) {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_hasParent(swigCPtr, agxObject.getCPtr(node));
    return ret;
  }

  public bool isUnique() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_isUnique(swigCPtr);
    return ret;
  }

  public void printSubtree() {
    telvaVoPINVOKE.ParticleContactSensorRef_printSubtree(swigCPtr);
  }

  public void setContext(agxObject context) {
    telvaVoPINVOKE.ParticleContactSensorRef_setContext(swigCPtr, agxObject.getCPtr(context));
  }

  public void rebind() {
    telvaVoPINVOKE.ParticleContactSensorRef_rebind(swigCPtr);
  }

  public void setId(uint id) {
    telvaVoPINVOKE.ParticleContactSensorRef_setId(swigCPtr, id);
  }

  public int getReferenceCount() {
    int ret = telvaVoPINVOKE.ParticleContactSensorRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These reference-count calls act only on the native side; swigCMemOwn is untouched, so Dispose
  /// still deletes an owned ref whatever count is set here.
  /// </summary>
  public void unreference_nodelete() {
    telvaVoPINVOKE.ParticleContactSensorRef_unreference_nodelete(swigCPtr);
  }

  public void setReferenceCount(int count) {
    telvaVoPINVOKE.ParticleContactSensorRef_setReferenceCount(swigCPtr, count);
  }

  public void setFinished() {
    telvaVoPINVOKE.ParticleContactSensorRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_isFinished(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // The Uuid is returned as a new owned wrapper, unlike the sensor, geometry and context
    // results.
    Uuid ret = new Uuid(telvaVoPINVOKE.ParticleContactSensorRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    // A null uuid passes a null pointer; any error the native side records is rethrown here.
    telvaVoPINVOKE.ParticleContactSensorRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = telvaVoPINVOKE.ParticleContactSensorRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setEnableSerialization and setEnableUuidGeneration pass the flag straight through, and the
  /// matching getters read it back natively.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    telvaVoPINVOKE.ParticleContactSensorRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    telvaVoPINVOKE.ParticleContactSensorRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = telvaVoPINVOKE.ParticleContactSensorRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
