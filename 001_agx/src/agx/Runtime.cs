/*
 * Wraps a native runtime object behind a HandleRef and forwards each call through agxSWIGPINVOKE
 * with that stored pointer. Wrappers come from instance(), which wraps the pointer returned by
 * Runtime_instance with ownership set to false, so disposing them never deletes the native object.
 * Some string arguments are passed as UTF-8 bytes, and returned native strings are converted back
 * with Utf8BytesToString.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Runtime : IDisposable {
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, and the HandleRef keeps this
  /// wrapper reachable while a native call is running.
  /// </summary>
  internal Runtime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Runtime obj) {
    // A null wrapper maps to a zero handle, so null can still be handed to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Runtime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Replacing the handle with zero makes a second Dispose, or the finalizer, do nothing;
      // methods called afterwards pass a zero handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so this wrapper can never ask for the same
          // native object to be deleted twice.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Runtime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static Runtime instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Runtime_instance();
    // A zero pointer yields null, so callers must check for null before using the result.
    Runtime ret = (cPtr == IntPtr.Zero) ? null : new Runtime(cPtr, false);
    return ret;
  }

  public UniqueIdVector getUniqueIds() {
    // Wrapped with ownership false, as instance() does.
    UniqueIdVector ret = new UniqueIdVector(agxSWIGPINVOKE.Runtime_getUniqueIds(swigCPtr), false);
    return ret;
  }

  public static string generateMD5(string deviceID) {
    IntPtr retPtr = agxSWIGPINVOKE.Runtime_generateMD5(agxSWIG.StringToUtf8Bytes(deviceID));
    string ret = agxSWIG.Utf8BytesToString(retPtr);
    // Native errors are queued during the call and rethrown here, after the returned string has
    // already been converted.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    bool ret = agxSWIGPINVOKE.Runtime_isInitialized();
    return ret;
  }

  public bool unlock(string licenseString) {
    bool ret = agxSWIGPINVOKE.Runtime_unlock__SWIG_0(swigCPtr, licenseString);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Runtime_isValid(swigCPtr);
    return ret;
  }

  public string getStatus() {
    IntPtr retPtr = agxSWIGPINVOKE.Runtime_getStatus(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(retPtr);
    return ret;
  }

  public bool isModuleEnabled(string name) {
    bool ret = agxSWIGPINVOKE.Runtime_isModuleEnabled(swigCPtr, name);
    return ret;
  }

  public StringVector getEnabledModules() {
    StringVector ret = new StringVector(agxSWIGPINVOKE.Runtime_getEnabledModules(swigCPtr), false);
    return ret;
  }

  public bool hasKey(string key) {
    bool ret = agxSWIGPINVOKE.Runtime_hasKey(swigCPtr, key);
    return ret;
  }

  public string readValue(string key) {
    IntPtr retPtr = agxSWIGPINVOKE.Runtime_readValue(swigCPtr, key);
    string ret = agxSWIG.Utf8BytesToString(retPtr);
    return ret;
  }

  /// <summary>
  /// Each overload drops one trailing component, from patch down to generation, and rethrows any
  /// pending native exception.
  /// </summary>
  public bool checkVersion(string versionString, int generation, int major, int minor, int patch) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major, minor, patch);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major, minor);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation, major);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation) {
    bool ret = agxSWIGPINVOKE.Runtime_checkVersion__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(versionString), generation);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void shutdown() {
    agxSWIGPINVOKE.Runtime_shutdown(swigCPtr);
  }

  public enum HardwareTypes {
    NIC = 1,
    USB = 2,
    HDD = 3
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
}

}
