/*
 * Exposes a native configuration script object to .NET. ConfigScript holds a handle to that
 * object, and each public method passes the handle and its arguments to a matching
 * agxCFGDotNetPINVOKE entry point, then returns the native result. Dispose clears the shared
 * handle, and frees the native object only while this wrapper owns it. Most calls that take
 * strings or wrapper arguments then check SWIGPendingException, so an error recorded on the native
 * side is rethrown here as a managed exception before any result is returned. State such as an
 * opened file or a scope changed by push and pop lives in the native object between calls.
 */
namespace agxCFG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Referenced, so the base class also keeps a handle (the upcast pointer) and the
/// ownership flag swigCMemOwn that Dispose reads and clears.
/// </summary>
public class ConfigScript : agx.Referenced {
  /// <summary>
  /// Raw pointer to the native ConfigScript, wrapped in a HandleRef so this managed object stays
  /// reachable for the length of each native call that receives it. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ConfigScript_SWIGUpcast, while this class keeps the
  /// unconverted pointer, because the two views of one native object need not share an address.
  /// cMemoryOwn decides whether Dispose deletes the native object: the public constructors pass
  /// true.
  /// </summary>
  internal ConfigScript(IntPtr cPtr, bool cMemoryOwn) : base(agxCFGDotNetPINVOKE.ConfigScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so a native call can receive a null ConfigScript as a
  /// null pointer instead of raising NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(ConfigScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if Dispose was never called, the garbage collector's finalization still
  /// reaches the native delete through the same code.
  /// </summary>
  ~ConfigScript() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls, so the check of the handle and
    // the native delete run as one step and the delete happens at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before delete_ConfigScript runs, so any second pass through this
          // block finds the wrapper no longer owning and cannot delete the same native object
          // twice.
          swigCMemOwn = false;
          agxCFGDotNetPINVOKE.delete_ConfigScript(swigCPtr);
        }
        // A zero handle makes every later Dispose skip the delete block. For example, calling
        // Dispose twice deletes once; the second call only suppresses finalization again and runs
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer is no longer needed, so the garbage collector is
      // told not to run it.
      GC.SuppressFinalize(this);
      // The base class's own cleanup runs last, after this class has released its handle, and
      // inside the same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor passes true for ownership, so the native object it creates is deleted
  /// by this wrapper's Dispose or finalizer. The pending-exception check turns a native failure
  /// during creation into a managed throw from the constructor.
  /// </summary>
  public ConfigScript(string filename, string header) : this(agxCFGDotNetPINVOKE.new_ConfigScript__SWIG_0(filename, header), true) {
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a file name and calls a separate native entry point, so any header default belongs
  /// to the native side and not to this wrapper.
  /// </summary>
  public ConfigScript(string filename) : this(agxCFGDotNetPINVOKE.new_ConfigScript__SWIG_1(filename), true) {
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like read, but the script content is passed as the data string instead of being named by a
  /// file. The bool comes straight from native code.
  /// </summary>
  public bool readString(string title, string data, string header) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_readString__SWIG_0(swigCPtr, title, data, header);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the three-argument form without a header, through its own native entry point.
  /// </summary>
  public bool readString(string title, string data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_readString__SWIG_1(swigCPtr, title, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the script from an existing native StructMap. This constructor does not check
  /// SWIGPendingException after the native call.
  /// </summary>
  public ConfigScript(SWIGTYPE_p_agxCFG__StructMap item_map) : this(agxCFGDotNetPINVOKE.new_ConfigScript__SWIG_2(SWIGTYPE_p_agxCFG__StructMap.getCPtr(item_map)), true) {
  }

  /// <summary>
  /// Creates an empty native script that this wrapper owns.
  /// </summary>
  public ConfigScript() : this(agxCFGDotNetPINVOKE.new_ConfigScript__SWIG_3(), true) {
  }

  /// <summary>
  /// Argument-free open returns nothing and does not check SWIGPendingException, so this method
  /// reports no failure to the caller.
  /// </summary>
  public void open() {
    agxCFGDotNetPINVOKE.ConfigScript_open__SWIG_0(swigCPtr);
  }

  /// <summary>
  /// Returns the native success flag. A native exception is rethrown before the flag reaches the
  /// caller, so false and a throw are separate outcomes.
  /// </summary>
  public bool open(string filename, string header) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_open__SWIG_1(swigCPtr, filename, header);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool open(string filename) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_open__SWIG_2(swigCPtr, filename);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag directly, with no pending-exception check.
  /// </summary>
  public bool hasChanged() {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_hasChanged(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Loads from a named file with a header. Like open and readString, it reports the result as a
  /// bool and rethrows any pending native exception.
  /// </summary>
  public bool read(string filename, string header) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_read__SWIG_0(swigCPtr, filename, header);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool read(string filename) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_read__SWIG_1(swigCPtr, filename);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool open(SWIGTYPE_p_StructMap item_map) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_open__SWIG_3(swigCPtr, SWIGTYPE_p_StructMap.getCPtr(item_map));
    return ret;
  }

  /// <summary>
  /// Writes through the native object to fileName, with a header. The bool is the native result.
  /// </summary>
  public bool write(string fileName, string header) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_write__SWIG_0(swigCPtr, fileName, header);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool write(string fileName) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_write__SWIG_1(swigCPtr, fileName);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes deallocateItemMap straight to native code. The argument-free overload below calls a
  /// different entry point, so its choice about the item map is made on the native side.
  /// </summary>
  public bool close(bool deallocateItemMap) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_close__SWIG_0(swigCPtr, deallocateItemMap);
    return ret;
  }

  public bool close() {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_close__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads the native open state. No pending-exception check.
  /// </summary>
  public bool isOpen() {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_isOpen(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native error text is marshalled into a new managed string on each call.
  /// </summary>
  public string getLastError() {
    string ret = agxCFGDotNetPINVOKE.ConfigScript_getLastError(swigCPtr);
    return ret;
  }

  /// <summary>
  /// validate takes the path of a schema file, while validateString below takes the schema text
  /// itself. Both return the native bool and rethrow pending native exceptions.
  /// </summary>
  public bool validate(string schemaFile) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_validate(swigCPtr, schemaFile);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool validateString(string schemaString) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_validateString(swigCPtr, schemaString);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so ONE passes 0 and ALL passes 1 by declaration
  /// order. Reordering StructSelection changes what native code receives.
  /// </summary>
  public bool pop(StructSelection selection) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_pop__SWIG_0(swigCPtr, (int)selection);
    return ret;
  }

  /// <summary>
  /// Argument-free pop uses a separate native entry point. Neither pop overload checks
  /// SWIGPendingException.
  /// </summary>
  public bool pop() {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_pop__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Key plus index form. The single-argument overload below uses its own native entry point
  /// instead of passing a default index from here.
  /// </summary>
  public bool push(string key, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_push__SWIG_0(swigCPtr, key, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool push(string key) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_push__SWIG_1(swigCPtr, key);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type is passed as the pointer inside a SWIGTYPE_p_ConfigValue__ValueType wrapper, such as
  /// the one getType returns. The overloads without type or index call their own native entry
  /// points.
  /// </summary>
  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_exist__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_exist__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exist(string key) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_exist__SWIG_2(swigCPtr, key);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's int variable is passed by reference, so native code writes the value straight
  /// into it. C# requires the variable to be definitely assigned before the call. The bool is the
  /// native success flag.
  /// </summary>
  public bool get(string key, ref int data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_0(swigCPtr, key, ref data, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above through the entry point without an index.
  /// </summary>
  public bool get(string key, ref int data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_1(swigCPtr, key, ref data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_2(swigCPtr, key, ref data, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref float data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_3(swigCPtr, key, ref data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double variant. The value arrives through the ref argument, not the return value.
  /// </summary>
  public bool get(string key, ref double data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_4(swigCPtr, key, ref data, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, ref double data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_5(swigCPtr, key, ref data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is written into the native std::string behind arg1, so the caller reads it back
  /// through that wrapper object, not through a managed string.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_std__string arg1, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_6(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_std__string arg1) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_7(swigCPtr, key, SWIGTYPE_p_std__string.getCPtr(arg1));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for a native agx::String held by arg1.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__String arg1, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__String arg1) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__String.getCPtr(arg1));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the native RealVector behind data. These wrapper-argument get overloads pass the
  /// wrapper's pointer and return only the native bool.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__RealVector data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_10(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__RealVector data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_11(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3, Vec2 and Vec4 below follow the same pattern: the result lands in the native object the
  /// wrapper points to.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__Vec3 data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_12(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__Vec3 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_13(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__Vec2 data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_14(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__Vec2 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_15(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__Vec4 data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_16(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__Vec4 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_17(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a native vector of strings through its wrapper pointer.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_18(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_19(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills a native Expression through its wrapper pointer.
  /// </summary>
  public bool get(string key, SWIGTYPE_p_Expression data, int index) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_20(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data), index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool get(string key, SWIGTYPE_p_Expression data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_get__SWIG_21(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get, returns hands the value back as the method result. key, def and index all go to
  /// native code, and the result is marshalled into a managed string.
  /// </summary>
  public string returns(string key, string def, int index) {
    string ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_0(swigCPtr, key, def, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string returns(string key, string def) {
    string ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_1(swigCPtr, key, def);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is chosen by the type of def, and that type is also the result type. For example,
  /// returns("k", 0) picks the int overload, returns("k", 0.0) picks double, and returns("k", 0.0f)
  /// picks float.
  /// </summary>
  public int returns(string key, int def, int index) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_2(swigCPtr, key, def, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int returns(string key, int def) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_3(swigCPtr, key, def);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double variant. The native return value is passed through unchanged.
  /// </summary>
  public double returns(string key, double def, int index) {
    double ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_4(swigCPtr, key, def, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double returns(string key, double def) {
    double ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_5(swigCPtr, key, def);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Float variant. The native return value is passed through unchanged.
  /// </summary>
  public float returns(string key, float def, int index) {
    float ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_6(swigCPtr, key, def, index);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float returns(string key, float def) {
    float ret = agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_7(swigCPtr, key, def);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result pointer is wrapped with ownership true, so each call yields a new wrapper
  /// marked as owning its own native RealVector, separate from def.
  /// </summary>
  public SWIGTYPE_p_agx__RealVector returns(string key, SWIGTYPE_p_agx__RealVector def, int index) {
    SWIGTYPE_p_agx__RealVector ret = new SWIGTYPE_p_agx__RealVector(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__RealVector returns(string key, SWIGTYPE_p_agx__RealVector def) {
    SWIGTYPE_p_agx__RealVector ret = new SWIGTYPE_p_agx__RealVector(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec2, Vec3 and Vec4 results below are wrapped the same way, with ownership true and a fresh
  /// wrapper on every call.
  /// </summary>
  public SWIGTYPE_p_agx__Vec2 returns(string key, SWIGTYPE_p_agx__Vec2 def, int index) {
    SWIGTYPE_p_agx__Vec2 ret = new SWIGTYPE_p_agx__Vec2(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_10(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec2 returns(string key, SWIGTYPE_p_agx__Vec2 def) {
    SWIGTYPE_p_agx__Vec2 ret = new SWIGTYPE_p_agx__Vec2(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_11(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3 returns(string key, SWIGTYPE_p_agx__Vec3 def, int index) {
    SWIGTYPE_p_agx__Vec3 ret = new SWIGTYPE_p_agx__Vec3(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_12(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec3 returns(string key, SWIGTYPE_p_agx__Vec3 def) {
    SWIGTYPE_p_agx__Vec3 ret = new SWIGTYPE_p_agx__Vec3(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_13(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec4 returns(string key, SWIGTYPE_p_agx__Vec4 def, int index) {
    SWIGTYPE_p_agx__Vec4 ret = new SWIGTYPE_p_agx__Vec4(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_14(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec4 returns(string key, SWIGTYPE_p_agx__Vec4 def) {
    SWIGTYPE_p_agx__Vec4 ret = new SWIGTYPE_p_agx__Vec4(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_15(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector-of-strings result, wrapped as an owning wrapper.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def, int index) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_16(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_std__string_t returns(string key, SWIGTYPE_p_agx__VectorT_std__string_t def) {
    SWIGTYPE_p_agx__VectorT_std__string_t ret = new SWIGTYPE_p_agx__VectorT_std__string_t(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_17(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Expression result, wrapped as an owning wrapper.
  /// </summary>
  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def, int index) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_18(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def), index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Expression returns(string key, SWIGTYPE_p_Expression def) {
    SWIGTYPE_p_Expression ret = new SWIGTYPE_p_Expression(agxCFGDotNetPINVOKE.ConfigScript_returns__SWIG_19(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(def)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a native ValueType. That wrapper can be passed to exist,
  /// remove, getNumberOfItems and getTypeString.
  /// </summary>
  public SWIGTYPE_p_ConfigValue__ValueType getType(string key, int index) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGDotNetPINVOKE.ConfigScript_getType__SWIG_0(swigCPtr, key, index), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ConfigValue__ValueType getType(string key) {
    SWIGTYPE_p_ConfigValue__ValueType ret = new SWIGTYPE_p_ConfigValue__ValueType(agxCFGDotNetPINVOKE.ConfigScript_getType__SWIG_1(swigCPtr, key), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a macro name and value to native code. Returns nothing, but still rethrows a pending
  /// native exception.
  /// </summary>
  public void addMacro(string macro, string value) {
    agxCFGDotNetPINVOKE.ConfigScript_addMacro(swigCPtr, macro, value);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nth is uint here, while get and returns take an int index. A negative int variable must be
  /// cast explicitly, and a negative constant does not convert at all.
  /// </summary>
  public bool set(string key, int data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_0(swigCPtr, key, data, nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload resolution matters for literals: set("k", 2) picks int, set("k", 2.5f) picks float,
  /// and set("k", 2.5) picks double, so each one reaches a different native entry point.
  /// </summary>
  public bool set(string key, int data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_1(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_2(swigCPtr, key, data, nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, float data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_3(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_4(swigCPtr, key, data, nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, double data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_5(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String value with an explicit position. The string is marshalled to native code on each call.
  /// </summary>
  public bool set(string key, string data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_6(swigCPtr, key, data, nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, string data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_7(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector and Vec overloads below pass only the wrapper's pointer, so the native object must
  /// still exist when the call is made.
  /// </summary>
  public bool set(string key, SWIGTYPE_p_agx__RealVector data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(data), nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__RealVector data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_9(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_10(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data), nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_11(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec2 data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_12(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(data), nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec2 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_13(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec3 data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_14(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(data), nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec3 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_15(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec4 data, uint nth) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_16(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(data), nth);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool set(string key, SWIGTYPE_p_agx__Vec4 data) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_set__SWIG_17(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int result unchanged, after any pending exception has been rethrown.
  /// </summary>
  public int add(string key, int data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_0(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, float data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_1(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, double data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_2(swigCPtr, key, data);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string value goes in as arg1 and is marshalled to native code.
  /// </summary>
  public int add(string key, string arg1) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_3(swigCPtr, key, arg1);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__RealVector data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_4(swigCPtr, key, SWIGTYPE_p_agx__RealVector.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__Vec2 data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_5(swigCPtr, key, SWIGTYPE_p_agx__Vec2.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__Vec3 data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_6(swigCPtr, key, SWIGTYPE_p_agx__Vec3.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__Vec4 data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_7(swigCPtr, key, SWIGTYPE_p_agx__Vec4.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_agx__VectorT_std__string_t data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_8(swigCPtr, key, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int add(string key, SWIGTYPE_p_Expression data) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_9(swigCPtr, key, SWIGTYPE_p_Expression.getCPtr(data));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a key, with no value, and calls its own native entry point.
  /// </summary>
  public int add(string key) {
    int ret = agxCFGDotNetPINVOKE.ConfigScript_add__SWIG_10(swigCPtr, key);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by key, type and unsigned position. The overloads below drop type, position, or both.
  /// </summary>
  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type, uint idx) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_remove__SWIG_0(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type), idx);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_remove__SWIG_1(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(string key) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_remove__SWIG_2(swigCPtr, key);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For remove("k", 0), the constant 0 converts to uint but not to the wrapper type, so this
  /// overload is chosen without ambiguity.
  /// </summary>
  public bool remove(string key, uint idx) {
    bool ret = agxCFGDotNetPINVOKE.ConfigScript_remove__SWIG_3(swigCPtr, key, idx);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native scope name as a managed string, with no pending-exception check.
  /// </summary>
  public string currentScope() {
    string ret = agxCFGDotNetPINVOKE.ConfigScript_currentScope(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an unsigned count from native code for the given key and type.
  /// </summary>
  public uint getNumberOfItems(string key, SWIGTYPE_p_ConfigValue__ValueType type) {
    uint ret = agxCFGDotNetPINVOKE.ConfigScript_getNumberOfItems(swigCPtr, key, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. Any other pointer is wrapped with ownership false, so releasing
  /// the returned wrapper does not delete the native map.
  /// </summary>
  public SWIGTYPE_p_ItemMap getItemMap() {
    IntPtr cPtr = agxCFGDotNetPINVOKE.ConfigScript_getItemMap__SWIG_0(swigCPtr);
    SWIGTYPE_p_ItemMap ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ItemMap(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Turns a ValueType wrapper, such as one from getType, into a managed string.
  /// </summary>
  public string getTypeString(SWIGTYPE_p_ConfigValue__ValueType type) {
    string ret = agxCFGDotNetPINVOKE.ConfigScript_getTypeString(swigCPtr, SWIGTYPE_p_ConfigValue__ValueType.getCPtr(type));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a native Scope value. restoreScope accepts this same wrapper
  /// type, and this call does not check SWIGPendingException.
  /// </summary>
  public SWIGTYPE_p_agxCFG__ConfigScript__Scope getScope() {
    SWIGTYPE_p_agxCFG__ConfigScript__Scope ret = new SWIGTYPE_p_agxCFG__ConfigScript__Scope(agxCFGDotNetPINVOKE.ConfigScript_getScope(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the wrapper's pointer to native code, which applies that scope to this script's native
  /// object.
  /// </summary>
  public void restoreScope(SWIGTYPE_p_agxCFG__ConfigScript__Scope scope) {
    agxCFGDotNetPINVOKE.ConfigScript_restoreScope(swigCPtr, SWIGTYPE_p_agxCFG__ConfigScript__Scope.getCPtr(scope));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no ConfigScript instance and passes no handle. The size_t result is
  /// wrapped with ownership true.
  /// </summary>
  public static SWIGTYPE_p_std__size_t createKeyVector(string str, SWIGTYPE_p_agx__VectorT_std__string_t vec) {
    SWIGTYPE_p_std__size_t ret = new SWIGTYPE_p_std__size_t(agxCFGDotNetPINVOKE.ConfigScript_createKeyVector(str, SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec)), true);
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that passes only the two wrapper pointers to native code and returns nothing.
  /// </summary>
  public static void createString(SWIGTYPE_p_agx__VectorT_std__string_t vec, SWIGTYPE_p_std__string str) {
    agxCFGDotNetPINVOKE.ConfigScript_createString(SWIGTYPE_p_agx__VectorT_std__string_t.getCPtr(vec), SWIGTYPE_p_std__string.getCPtr(str));
    if (agxCFGDotNetPINVOKE.SWIGPendingException.Pending) throw agxCFGDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to Status. A value outside 0 to 8 becomes an unnamed Status
  /// value, because an enum cast in C# does not check the range.
  /// </summary>
  public Status getStatus() {
    Status ret = (Status)agxCFGDotNetPINVOKE.ConfigScript_getStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Values are implicit and follow declaration order: OK is 0, INVALID_MAP_ID is 1, and so on up
  /// to INVALID_LENGTH at 8. getStatus depends on that numbering, so members must not be reordered
  /// or inserted.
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
  /// Cast to int by pop: ONE is 0 and ALL is 1.
  /// </summary>
  public enum StructSelection {
    ONE,
    ALL
  }
}
}
