/*
 * Exposes a native key-value property store to managed code, where each value type (long, int,
 * float, double, real, bool, string, Vec2, Vec3) has its own family of add, count, remove, set,
 * has and get calls. Each call passes the name, and the value if there is one, straight to an
 * agxSWIGPINVOKE entry point together with the stored native handle. A PropertyContainer is either
 * allocated natively by the parameterless constructor, which takes ownership, or wraps an existing
 * pointer. After every call that takes a name, a native error queued in SWIGPendingException is
 * rethrown as a managed exception before the result is returned. Dispose, run explicitly or from
 * the finalizer, releases the native object at most once, either by dropping a reference or by
 * deleting it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class PropertyContainer : Referenced {
  /// <summary>
  /// Handle to this type's native object; wrapping it in a HandleRef keeps this wrapper reachable
  /// until each native call that receives it returns, so finalization cannot race an in-flight
  /// call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted by PropertyContainer_SWIGUpcast for the base class, while the
  /// unconverted value is kept here for calls on this type; cMemoryOwn decides whether Dispose
  /// later releases the native object.
  /// </summary>
  public PropertyContainer(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PropertyContainer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native calls: null maps to a zero handle instead
  /// of throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(PropertyContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached if Dispose was never called, because Dispose suppresses finalization; it releases
  /// the native object through the same ownership checks.
  /// </summary>
  ~PropertyContainer() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises disposal on one instance. swigCMemOwn is cleared before the native
  /// release, so a second call, explicit or from the finalizer, finds it false and releases nothing
  /// twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference rather
      // than deleting them, so other holders of the same object keep it alive.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          // An AccessViolationException from unreference is caught and ignored, so disposal still
          // goes on to suppress finalization and call base.Dispose.
          try {  
            unreference();
          }
          catch (AccessViolationException){
          }
        }
      } else {
        // Objects that are not reference counted are deleted outright, but only when this wrapper
        // owns the memory and the handle is non-zero; a wrapper built with cMemoryOwn false leaves
        // the native object untouched.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_PropertyContainer(swigCPtr);
        }
      }

      // Runs on every path, owned or not, so the finalizer does not call Dispose again after an
      // explicit disposal.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native container and passes true for ownership, so this wrapper's Dispose is
  /// the one that releases it.
  /// </summary>
  public PropertyContainer() : this(agxSWIGPINVOKE.new_PropertyContainer(), true) {
  }

  /// <summary>
  /// Returns whatever the native add returns for this name and value; if the native side queued an
  /// error during the call, that error is thrown here and the returned value is discarded.
  /// </summary>
  public long addPropertyLong(string arg0, long arg1) {
    long ret = agxSWIGPINVOKE.PropertyContainer_addPropertyLong(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts long-typed properties only; unlike the name-based calls, the count methods do not check
  /// SWIGPendingException afterward.
  /// </summary>
  public uint getNumberOfPropertiesLong() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesLong(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native remove for this name; a pending native error is thrown
  /// instead of returning it.
  /// </summary>
  public bool removePropertyLong(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyLong(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set has the same shape as add, taking a name and value and returning a long from native code,
  /// but calls the separate setPropertyLong entry point.
  /// </summary>
  public long setPropertyLong(string arg0, long arg1) {
    long ret = agxSWIGPINVOKE.PropertyContainer_setPropertyLong(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyLong(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyLong(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is the only input; a native error raised while reading it surfaces as the thrown
  /// exception rather than as a return value.
  /// </summary>
  public long getPropertyLong(string arg0) {
    long ret = agxSWIGPINVOKE.PropertyContainer_getPropertyLong(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int family mirrors the long one with 32-bit values and its own native entry points, so int
  /// and long properties are reached through separate calls.
  /// </summary>
  public int addPropertyInt(string arg0, int arg1) {
    int ret = agxSWIGPINVOKE.PropertyContainer_addPropertyInt(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of int-typed properties, returned as unsigned; like every count call here it skips the
  /// pending-exception check.
  /// </summary>
  public uint getNumberOfPropertiesInt() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesInt(swigCPtr);
    return ret;
  }

  public bool removePropertyInt(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyInt(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int setPropertyInt(string arg0, int arg1) {
    int ret = agxSWIGPINVOKE.PropertyContainer_setPropertyInt(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyInt(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyInt(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getPropertyInt(string arg0) {
    int ret = agxSWIGPINVOKE.PropertyContainer_getPropertyInt(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The float family follows the same add, count, remove, set, has, get pattern with
  /// single-precision values and its own entry points.
  /// </summary>
  public float addPropertyFloat(string arg0, float arg1) {
    float ret = agxSWIGPINVOKE.PropertyContainer_addPropertyFloat(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesFloat() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesFloat(swigCPtr);
    return ret;
  }

  public bool removePropertyFloat(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyFloat(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float setPropertyFloat(string arg0, float arg1) {
    float ret = agxSWIGPINVOKE.PropertyContainer_setPropertyFloat(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyFloat(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyFloat(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getPropertyFloat(string arg0) {
    float ret = agxSWIGPINVOKE.PropertyContainer_getPropertyFloat(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double properties use their own native entry points; a value passed in as float elsewhere is
  /// not visible through these calls unless the native side shares storage.
  /// </summary>
  public double addPropertyDouble(string arg0, double arg1) {
    double ret = agxSWIGPINVOKE.PropertyContainer_addPropertyDouble(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesDouble() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesDouble(swigCPtr);
    return ret;
  }

  public bool removePropertyDouble(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyDouble(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double setPropertyDouble(string arg0, double arg1) {
    double ret = agxSWIGPINVOKE.PropertyContainer_setPropertyDouble(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyDouble(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyDouble(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPropertyDouble(string arg0) {
    double ret = agxSWIGPINVOKE.PropertyContainer_getPropertyDouble(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Real uses double on the managed side like the Double family, yet calls the separate
  /// PropertyContainer_*Real entry points, so Double and Real methods are not interchangeable here.
  /// </summary>
  public double addPropertyReal(string arg0, double arg1) {
    double ret = agxSWIGPINVOKE.PropertyContainer_addPropertyReal(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesReal() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesReal(swigCPtr);
    return ret;
  }

  public bool removePropertyReal(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyReal(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double setPropertyReal(string arg0, double arg1) {
    double ret = agxSWIGPINVOKE.PropertyContainer_setPropertyReal(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyReal(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyReal(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPropertyReal(string arg0) {
    double ret = agxSWIGPINVOKE.PropertyContainer_getPropertyReal(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool values are marshalled as managed bool both ways, with the same pending-exception check
  /// after each name-based call.
  /// </summary>
  public bool addPropertyBool(string arg0, bool arg1) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_addPropertyBool(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesBool() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesBool(swigCPtr);
    return ret;
  }

  public bool removePropertyBool(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyBool(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setPropertyBool(string arg0, bool arg1) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_setPropertyBool(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyBool(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyBool(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getPropertyBool(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_getPropertyBool(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String values cross the boundary as managed strings in both directions; the returned string is
  /// whatever the native add hands back.
  /// </summary>
  public string addPropertyString(string arg0, string arg1) {
    string ret = agxSWIGPINVOKE.PropertyContainer_addPropertyString(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesString() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesString(swigCPtr);
    return ret;
  }

  public bool removePropertyString(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyString(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string setPropertyString(string arg0, string arg1) {
    string ret = agxSWIGPINVOKE.PropertyContainer_setPropertyString(swigCPtr, arg0, arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyString(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyString(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPropertyString(string arg0) {
    string ret = agxSWIGPINVOKE.PropertyContainer_getPropertyString(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes through Vec2.getCPtr, so a null Vec2 passes a zero handle; the returned pointer
  /// is wrapped in a new Vec2 constructed with ownership true, and this happens before the
  /// pending-exception check.
  /// </summary>
  public agx.Vec2 addPropertyVec2(string arg0, agx.Vec2 arg1) {
    agx.Vec2 ret = new agx.Vec2(agxSWIGPINVOKE.PropertyContainer_addPropertyVec2(swigCPtr, arg0, agx.Vec2.getCPtr(arg1)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesVec2() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesVec2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Vec2 remove, has and count take or return plain values, so they need no wrapper conversion
  /// unlike add, set and get.
  /// </summary>
  public bool removePropertyVec2(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyVec2(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like add, the result is a fresh owned Vec2 wrapper around the pointer that the native set
  /// returns.
  /// </summary>
  public agx.Vec2 setPropertyVec2(string arg0, agx.Vec2 arg1) {
    agx.Vec2 ret = new agx.Vec2(agxSWIGPINVOKE.PropertyContainer_setPropertyVec2(swigCPtr, arg0, agx.Vec2.getCPtr(arg1)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyVec2(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyVec2(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each get call produces a new owned Vec2 wrapper, so two reads of the same name return two
  /// distinct managed objects.
  /// </summary>
  public agx.Vec2 getPropertyVec2(string arg0) {
    agx.Vec2 ret = new agx.Vec2(agxSWIGPINVOKE.PropertyContainer_getPropertyVec2(swigCPtr, arg0), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 family repeats the Vec2 pattern exactly, converting the argument with Vec3.getCPtr
  /// and wrapping each returned pointer in a new owned Vec3.
  /// </summary>
  public agx.Vec3 addPropertyVec3(string arg0, agx.Vec3 arg1) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.PropertyContainer_addPropertyVec3(swigCPtr, arg0, agx.Vec3.getCPtr(arg1)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfPropertiesVec3() {
    uint ret = agxSWIGPINVOKE.PropertyContainer_getNumberOfPropertiesVec3(swigCPtr);
    return ret;
  }

  public bool removePropertyVec3(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_removePropertyVec3(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set returns a new owned Vec3 built from the native result, created before any pending native
  /// error is thrown.
  /// </summary>
  public agx.Vec3 setPropertyVec3(string arg0, agx.Vec3 arg1) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.PropertyContainer_setPropertyVec3(swigCPtr, arg0, agx.Vec3.getCPtr(arg1)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyVec3(string arg0) {
    bool ret = agxSWIGPINVOKE.PropertyContainer_hasPropertyVec3(swigCPtr, arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The last accessor: an owned Vec3 wrapper around the native result, returned only if no native
  /// error is pending.
  /// </summary>
  public agx.Vec3 getPropertyVec3(string arg0) {
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.PropertyContainer_getPropertyVec3(swigCPtr, arg0), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
