/*
 * Wraps a native configuration-script object so managed code can open, read, write, validate and
 * query it through the agxCFGSWIGPINVOKE entry points. Almost every method passes the stored
 * native handle and its arguments to one entry point. Most then check SWIGPendingException and
 * rethrow any error the native call recorded, so failures surface as managed exceptions right
 * after the call. The nested Scope and ScopeStackContent classes wrap further native objects:
 * getScope hands out a Scope, restoreScope takes one back, and Scope.top yields a
 * ScopeStackContent. Each wrapper carries an ownership flag that decides whether Dispose releases
 * the native object.
 */
namespace agxCFG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Referenced, so its lifetime can follow native reference counting, and the
/// ownership flag swigCMemOwn comes from that base class.
/// </summary>
public class ConfigScript : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by ConfigScript_SWIGUpcast, while this
  /// class keeps the unconverted pointer. Code that passes swigCPtr must therefore use entry points
  /// that expect a ConfigScript pointer, not a base-class one.
  /// </summary>
  public ConfigScript(IntPtr cPtr, bool cMemoryOwn) : base(agxCFGSWIGPINVOKE.ConfigScript_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(ConfigScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native side only when this wrapper owns it and the handle is non-zero; otherwise
  /// it only suppresses finalization and defers to the base Dispose.
  /// </summary>
  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same object, so only one
    // of them sees swigCMemOwn still true.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release. A second Dispose, whether explicit or from
          // finalization, then finds it false and skips the release, so the reference is dropped
          // at most once.
          swigCMemOwn = false;
          try {
            // Drops this wrapper's reference instead of deleting outright; an
            // AccessViolationException raised here is swallowed, so Dispose still goes on to
            // suppress finalization and call the base.
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      }
      else {
        // Reached when the object is not reference counted and this wrapper owns it; ownership is
        // cleared first, so a later Dispose does not come back here.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // No native delete entry point is called for this class. An owning,
          // non-reference-counted instance therefore ends Dispose with this exception, and the
          // SuppressFinalize and base.Dispose calls below are skipped on that path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs on every path that does not throw; it stops a pending finalizer from repeating work
      // already done here.
      System.GC.SuppressFinalize(this);
      // The base class gets its own chance to release state tied to the upcast pointer.
      base.Dispose();
    }
  }

  public ConfigScript(string filename, string header) : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_0(filename, header), true) {
  // The native layer stores errors instead of throwing across the boundary; this check turns a
  // stored error into a managed exception right after the call.
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the two-argument constructor but calls the single-argument native overload, so the
  /// native side applies its own header handling.
  /// </summary>
  public ConfigScript(string filename) : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_1(filename), true) {
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes title, data and header text to native code and returns the native success flag; an
  /// error recorded during the call is rethrown instead of returned.
  /// </summary>
  public bool readString(string title, string data, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_readString__SWIG_0(swigCPtr, title, data, header);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a header; it picks a different native entry point and does not fill in any
  /// default on the managed side.
  /// </summary>
  public bool readString(string title, string data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_readString__SWIG_1(swigCPtr, title, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native script and owns it. Unlike the other constructors it does not check
  /// for a pending native exception.
  /// </summary>
  public ConfigScript() : this(agxCFGSWIGPINVOKE.new_ConfigScript__SWIG_2(), true) {
  }

  /// <summary>
  /// Parameterless open has no result and no pending-exception check, so nothing reports failure
  /// from this wrapper.
  /// </summary>
  public void open() {
    agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Returns the native result for opening the named file with the given header; the bool from
  /// native code is passed through unchanged.
  /// </summary>
  public bool open(string filename, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_1(swigCPtr, filename, header);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool open(string filename) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_open__SWIG_2(swigCPtr, filename);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object whether its state changed; there is no pending-exception check, so this
  /// call never throws from here.
  /// </summary>
  public bool hasChanged() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_hasChanged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The read overloads mirror open: each forwards the file name, optionally with a header, returns
  /// the native flag and rethrows any recorded error.
  /// </summary>
  public bool read(string filename, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_read__SWIG_0(swigCPtr, filename, header);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string filename) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_read__SWIG_1(swigCPtr, filename);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the native object to the given file name; false or a rethrown exception are the
  /// only failure signals visible here.
  /// </summary>
  public bool write(string fileName, string header) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_write__SWIG_0(swigCPtr, fileName, header);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool write(string fileName) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_write__SWIG_1(swigCPtr, fileName);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The deallocateItemMap flag is passed straight to native code; the parameterless close below
  /// uses a separate entry point, and neither checks for pending exceptions.
  /// </summary>
  public bool close(bool deallocateItemMap) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_close__SWIG_0(swigCPtr, deallocateItemMap);
    return ret;
  }

  public bool close() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_close__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native open state as is.
  /// </summary>
  public bool isOpen() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_isOpen(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned text is marshalled into a new managed string; nothing here clears or resets the
  /// native error state.
  /// </summary>
  public string getLastError() {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_getLastError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hands a schema file name to native code; validateString below takes the schema text itself
  /// instead of a path.
  /// </summary>
  public bool validate(string schemaFile) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_validate(swigCPtr, schemaFile);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contract as validate, but the argument is schema content rather than a file name.
  /// </summary>
  public bool validateString(string schemaString) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_validateString(swigCPtr, schemaString);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its integer position, so ONE goes as 0 and ALL as 1. Reordering
  /// StructSelection would change what native code receives.
  /// </summary>
  public bool pop(ConfigScript.StructSelection selection) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_pop__SWIG_0(swigCPtr, (int)selection);
    return ret;
  }

  /// <summary>
  /// The parameterless pop uses its own entry point, and neither pop overload checks for a pending
  /// exception.
  /// </summary>
  public bool pop() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_pop__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards a key and an int index; the one-argument push below leaves the index choice to native
  /// code.
  /// </summary>
  public bool push(string key, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_push__SWIG_0(swigCPtr, key, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool push(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_push__SWIG_1(swigCPtr, key);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type wrapper is passed by native pointer through getCPtr, so a null type arrives as a zero
  /// pointer. The overloads with fewer arguments call separate entry points and add no managed
  /// defaults.
  /// </summary>
  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key-only existence check; it returns whatever the native lookup reports.
  /// </summary>
  public bool exist(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_exist__SWIG_2(swigCPtr, key);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed by reference, so the native call can write the found value into the
  /// caller's variable. The bool result tells whether the lookup succeeded. The int, float and
  /// double overloads all follow this pattern.
  /// </summary>
  public bool get(string key, ref int data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_0(swigCPtr, key, ref data, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an index; the native entry point decides which element is read.
  /// </summary>
  public bool get(string key, ref int data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_1(swigCPtr, key, ref data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_2(swigCPtr, key, ref data, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_3(swigCPtr, key, ref data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_4(swigCPtr, key, ref data, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_5(swigCPtr, key, ref data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For wrapped native types such as strings, vectors and expressions, the caller's object is
  /// passed by pointer. Any result is written into that existing native object instead of being
  /// returned.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_std__string arg1, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_6(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_std__string arg1) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_7(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__String arg1, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__String arg1) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RealVector, Vec2, Vec3 and Vec4 arguments are filled in place through their native pointers; a
  /// null argument becomes a zero pointer via getCPtr.
  /// </summary>
  public bool get(string key, agx.RealVector data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_10(swigCPtr, key, agx.RealVector.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.RealVector data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_11(swigCPtr, key, agx.RealVector.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec3 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_12(swigCPtr, key, agx.Vec3.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec3 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_13(swigCPtr, key, agx.Vec3.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec2 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_14(swigCPtr, key, agx.Vec2.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec2 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_15(swigCPtr, key, agx.Vec2.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec4 data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_16(swigCPtr, key, agx.Vec4.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, agx.Vec4 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_17(swigCPtr, key, agx.Vec4.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_18(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_19(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_Expression data, int index) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_20(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data), index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_Expression data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_get__SWIG_21(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value found under key, with def passed to native code as the fallback. Strings
  /// come back as new managed strings.
  /// </summary>
  public string returns(string key, string def, int index) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_0(swigCPtr, key, def, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string returns(string key, string def) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_1(swigCPtr, key, def);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int returns(string key, int def, int index) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_2(swigCPtr, key, def, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int returns(string key, int def) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_3(swigCPtr, key, def);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def, int index) {
    double ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_4(swigCPtr, key, def, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def) {
    double ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_5(swigCPtr, key, def);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def, int index) {
    float ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_6(swigCPtr, key, def, index);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def) {
    float ret = agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_7(swigCPtr, key, def);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call returns a pointer to a new value, and the wrapper takes ownership (true), so
  /// disposing the returned RealVector frees it. The Vec2, Vec3, Vec4, string-vector and Expression
  /// overloads below use the same ownership rule.
  /// </summary>
  public agx.RealVector returns(string key, agx.RealVector def, int index) {
    agx.RealVector ret = new agx.RealVector(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_8(swigCPtr, key, agx.RealVector.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealVector returns(string key, agx.RealVector def) {
    agx.RealVector ret = new agx.RealVector(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_9(swigCPtr, key, agx.RealVector.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 returns(string key, agx.Vec2 def, int index) {
    agx.Vec2 ret = new agx.Vec2(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_10(swigCPtr, key, agx.Vec2.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 returns(string key, agx.Vec2 def) {
    agx.Vec2 ret = new agx.Vec2(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_11(swigCPtr, key, agx.Vec2.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 returns(string key, agx.Vec3 def, int index) {
    agx.Vec3 ret = new agx.Vec3(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_12(swigCPtr, key, agx.Vec3.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 returns(string key, agx.Vec3 def) {
    agx.Vec3 ret = new agx.Vec3(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_13(swigCPtr, key, agx.Vec3.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4 returns(string key, agx.Vec4 def, int index) {
    agx.Vec4 ret = new agx.Vec4(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_14(swigCPtr, key, agx.Vec4.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4 returns(string key, agx.Vec4 def) {
    agx.Vec4 ret = new agx.Vec4(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_15(swigCPtr, key, agx.Vec4.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def, int index) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_16(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_17(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def, int index) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_18(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def), index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGSWIGPINVOKE.ConfigScript_returns__SWIG_19(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def)), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value type comes back as an owned wrapper; pass it to exist, remove,
  /// getNumberOfItems or getTypeString as needed, and dispose it when done.
  /// </summary>
  public SWIGTYPE_p_ConfigValue__ValueType getType(string key, int index) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGSWIGPINVOKE.ConfigScript_getType__SWIG_0(swigCPtr, key, index), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConfigValue__ValueType getType(string key) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGSWIGPINVOKE.ConfigScript_getType__SWIG_1(swigCPtr, key), true);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a macro name and value with the native script; there is no return value, so only a
  /// rethrown exception signals failure.
  /// </summary>
  public void addMacro(string macro, string value) {
    agxCFGSWIGPINVOKE.ConfigScript_addMacro(swigCPtr, macro, value);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters take an unsigned nth, while get and returns use a signed index. A negative int index
  /// and an unsigned nth therefore reach native code differently.
  /// </summary>
  public bool set(string key, int data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_0(swigCPtr, key, data, nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without nth; the native entry point picks the target element.
  /// </summary>
  public bool set(string key, int data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_1(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_2(swigCPtr, key, data, nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_3(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_4(swigCPtr, key, data, nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_5(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, string data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_6(swigCPtr, key, data, nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, string data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_7(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.RealVector data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_8(swigCPtr, key, agx.RealVector.getCPtr(data), nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.RealVector data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_9(swigCPtr, key, agx.RealVector.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_10(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_11(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec2 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_12(swigCPtr, key, agx.Vec2.getCPtr(data), nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec2 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_13(swigCPtr, key, agx.Vec2.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec3 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_14(swigCPtr, key, agx.Vec3.getCPtr(data), nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec3 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_15(swigCPtr, key, agx.Vec3.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4 data, uint nth) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_16(swigCPtr, key, agx.Vec4.getCPtr(data), nth);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, agx.Vec4 data) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_set__SWIG_17(swigCPtr, key, agx.Vec4.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The add overloads return an int from native code instead of a bool; its meaning is defined on
  /// the native side and passed through unchanged.
  /// </summary>
  public int add(string key, int data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_0(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, float data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_1(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, double data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_2(swigCPtr, key, data);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, string arg1) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_3(swigCPtr, key, arg1);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.RealVector data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_4(swigCPtr, key, agx.RealVector.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec2 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_5(swigCPtr, key, agx.Vec2.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec3 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_6(swigCPtr, key, agx.Vec3.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, agx.Vec4 data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_7(swigCPtr, key, agx.Vec4.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_Expression data) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_9(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key-only add calls its own entry point with no value argument.
  /// </summary>
  public int add(string key) {
    int ret = agxCFGSWIGPINVOKE.ConfigScript_add__SWIG_10(swigCPtr, key);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal takes an unsigned idx like set; the overloads with type, index, both or neither map to
  /// four distinct native entry points.
  /// </summary>
  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type, uint idx) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), idx);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_2(swigCPtr, key);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key, uint idx) {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_remove__SWIG_3(swigCPtr, key, idx);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native current-scope text as a new managed string, with no pending-exception
  /// check.
  /// </summary>
  public string currentScope() {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_currentScope(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Counts entries for key and type as reported by native code, returned as uint.
  /// </summary>
  public uint getNumberOfItems(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    uint ret = agxCFGSWIGPINVOKE.ConfigScript_getNumberOfItems(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the wrapper is created without ownership
  /// (false), so disposing it does not free the item map.
  /// </summary>
  public SWIGTYPE_p_ItemMap getItemMap() {
    IntPtr cPtr = agxCFGSWIGPINVOKE.ConfigScript_getItemMap__SWIG_0(swigCPtr);
    SWIGTYPE_p_ItemMap ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ItemMap(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Converts a value type to text through native code; the type is passed by pointer.
  /// </summary>
  public string getTypeString(SWIGTYPE_p_ConfigValue__ValueType type) {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_getTypeString(swigCPtr, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Scope wraps a new native object and owns it. Pass it to restoreScope later, and
  /// dispose it to free the native copy.
  /// </summary>
  public ConfigScript.Scope getScope() {
    ConfigScript.Scope ret = new ConfigScript.Scope(agxCFGSWIGPINVOKE.ConfigScript_getScope(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the saved scope back by pointer; a null scope becomes a zero pointer.
  /// </summary>
  public void restoreScope(ConfigScript.Scope scope) {
    agxCFGSWIGPINVOKE.ConfigScript_restoreScope(swigCPtr, ConfigScript.Scope.getCPtr(scope));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper with no instance handle. It gives str and the caller's string vector to native
  /// code, which can fill the vector, and returns a uint count from the native side.
  /// </summary>
  public static uint createKeyVector(string str, SWIGTYPE_p_agx__VectorT_std__string_t vec) {
    uint ret = agxCFGSWIGPINVOKE.ConfigScript_createKeyVector(str, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of createKeyVector: it passes the vector and the target string object by
  /// pointer, and any output lands in that existing native string.
  /// </summary>
  public static void createString(SWIGTYPE_p_agx__VectorT_std__string_t vec, SWIGTYPE_p_std__string str) {
    agxCFGSWIGPINVOKE.ConfigScript_createString(SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec), SWIGTYPE_p_std__string.getCPtr(str));
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast directly to Status. With the declared order, 0 is OK, 7 is STACK_EMPTY
  /// and 8 is INVALID_LENGTH, so the enum must stay in step with native numbering. A value outside
  /// 0 to 8 still casts, giving an unnamed Status.
  /// </summary>
  public ConfigScript.Status getStatus() {
    ConfigScript.Status ret = (ConfigScript.Status)agxCFGSWIGPINVOKE.ConfigScript_getStatus(swigCPtr);
    return ret;
  }


/// <summary>
/// Wraps one native scope-stack entry. It is handed out by Scope.top and owns its native object
/// when created that way.
/// </summary>
public class ScopeStackContent : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared here because CSBase is constructed with false; Dispose reads this flag to decide
  /// whether to free the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag before the handle, so Dispose sees a consistent pair even if it runs
  /// right after construction.
  /// </summary>
  public ScopeStackContent(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConfigScript.ScopeStackContent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScopeStackContent() {
    Dispose();
  }

  /// <summary>
  /// Unlike ConfigScript.Dispose, the non-reference-counted owning path here frees the object
  /// through its native delete entry point instead of throwing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCFGSWIGPINVOKE.delete_ConfigScript_ScopeStackContent(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native entry and owns it.
  /// </summary>
  public ScopeStackContent() : this(agxCFGSWIGPINVOKE.new_ConfigScript_ScopeStackContent(), true) {
  }

  /// <summary>
  /// A zero pointer becomes null. The returned item is not owned (false), so disposing it does not
  /// free the item this entry refers to.
  /// </summary>
  public SWIGTYPE_p_StructMapItem get() {
    IntPtr cPtr = agxCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_get(swigCPtr);
    SWIGTYPE_p_StructMapItem ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_StructMapItem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native path text as a new managed string.
  /// </summary>
  public string getPath() {
    string ret = agxCFGSWIGPINVOKE.ConfigScript_ScopeStackContent_getPath(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Wraps a native scope object that getScope produces and restoreScope consumes. It has its own
/// ownership flag and a finalizer, like ScopeStackContent.
/// </summary>
public class Scope : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) leaves ownership tracking to the local swigCMemOwn field.
  /// </summary>
  public Scope(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConfigScript.Scope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A safety net for scopes never disposed; it funnels into the same Dispose, so an owned native
  /// scope is freed once.
  /// </summary>
  ~Scope() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCFGSWIGPINVOKE.delete_ConfigScript_Scope(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Scope() : this(agxCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates a new native scope from s and owns it. A null s is passed as a zero pointer, and any
  /// native error recorded is rethrown.
  /// </summary>
  public Scope(ConfigScript.Scope s) : this(agxCFGSWIGPINVOKE.new_ConfigScript_Scope__SWIG_1(ConfigScript.Scope.getCPtr(s)), true) {
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by native assignment without ownership (false), so
  /// disposing it does not free that native object. The current wrapper keeps its own ownership.
  /// </summary>
  public ConfigScript.Scope Assign(ConfigScript.Scope s) {
    ConfigScript.Scope ret = new ConfigScript.Scope(agxCFGSWIGPINVOKE.ConfigScript_Scope_Assign(swigCPtr, ConfigScript.Scope.getCPtr(s)), false);
  if (agxCFGSWIGPINVOKE.SWIGPendingException.Pending) throw agxCFGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned ScopeStackContent; disposing it runs the delete entry point for that entry.
  /// </summary>
  public ConfigScript.ScopeStackContent top() {
    ConfigScript.ScopeStackContent ret = new ConfigScript.ScopeStackContent(agxCFGSWIGPINVOKE.ConfigScript_Scope_top__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Reports the native empty state; there is no pending-exception check.
  /// </summary>
  public bool empty() {
    bool ret = agxCFGSWIGPINVOKE.ConfigScript_Scope_empty(swigCPtr);
    return ret;
  }

}


  /// <summary>
  /// Declaration order defines the integers cast from ConfigScript_getStatus: OK is 0 and
  /// INVALID_LENGTH is 8.
  /// </summary>
  public enum Status {
    OK,
    INVALID_MAP_ID,
    INVALID_KEY,
    INVALID_TYPE,
    INVALID_MEMBER,
    MISSING_KEY,
    INTERNAL_ERROR,
    STACK_EMPTY,
    INVALID_LENGTH
  }

  
/// <summary>
/// Cast to int for pop, so ONE is 0 and ALL is 1; the order must match what the native side
/// expects.
/// </summary>
public enum StructSelection {
    ONE,
    ALL
  }

}

}
