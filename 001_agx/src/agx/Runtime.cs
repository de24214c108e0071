namespace agx {

using System;
using System.Runtime.InteropServices;

public class Runtime : IDisposable {
  internal Runtime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Runtime obj) {
    // A null wrapper becomes a zero handle for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Runtime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, such as the finalizer
          // after an explicit call, never frees the object twice.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Runtime(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After disposal the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public static Runtime instance() {
    IntPtr cPtr = telvaVoPINVOKE.Runtime_instance();
    // The shared runtime is wrapped without ownership, so disposing it never deletes the native
    // object. The result is null when the native side returns no pointer.
    Runtime ret = (cPtr == IntPtr.Zero) ? null : new Runtime(cPtr, false);
    return ret;
  }

  public UniqueIdVector getUniqueIds() {
    // The vector is wrapped without ownership, so disposing it leaves the native storage alone.
    UniqueIdVector ret = new UniqueIdVector(telvaVoPINVOKE.Runtime_getUniqueIds(swigCPtr), false);
    return ret;
  }

  public static string generateMD5(string deviceID) {
    IntPtr retPtr = telvaVoPINVOKE.Runtime_generateMD5(telvaVo.StringToUtf8Bytes(deviceID));
    string ret = telvaVo.Utf8BytesToString(retPtr);
    // Native errors are recorded during the call and rethrown here as managed exceptions, after
    // the result string has been read.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInitialized() {
    bool ret = telvaVoPINVOKE.Runtime_isInitialized();
    return ret;
  }

  public bool unlock(string licenseString) {
    bool ret = telvaVoPINVOKE.Runtime_unlock__SWIG_0(swigCPtr, licenseString);
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Runtime_isValid(swigCPtr);
    return ret;
  }

  public string getStatus() {
    IntPtr retPtr = telvaVoPINVOKE.Runtime_getStatus(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(retPtr);
    return ret;
  }

  public bool isModuleEnabled(string name) {
    bool ret = telvaVoPINVOKE.Runtime_isModuleEnabled(swigCPtr, name);
    return ret;
  }

  public StringVector getEnabledModules() {
    StringVector ret = new StringVector(telvaVoPINVOKE.Runtime_getEnabledModules(swigCPtr), false);
    return ret;
  }

  public bool hasKey(string key) {
    bool ret = telvaVoPINVOKE.Runtime_hasKey(swigCPtr, key);
    return ret;
  }

  public string readValue(string key) {
    IntPtr retPtr = telvaVoPINVOKE.Runtime_readValue(swigCPtr, key);
    string ret = telvaVo.Utf8BytesToString(retPtr);
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor, int patch) {
    bool ret = telvaVoPINVOKE.Runtime_checkVersion__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(versionString), generation, major, minor, patch);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major, int minor) {
    bool ret = telvaVoPINVOKE.Runtime_checkVersion__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(versionString), generation, major, minor);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation, int major) {
    bool ret = telvaVoPINVOKE.Runtime_checkVersion__SWIG_2(swigCPtr, telvaVo.StringToUtf8Bytes(versionString), generation, major);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool checkVersion(string versionString, int generation) {
    bool ret = telvaVoPINVOKE.Runtime_checkVersion__SWIG_3(swigCPtr, telvaVo.StringToUtf8Bytes(versionString), generation);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void shutdown() {
    telvaVoPINVOKE.Runtime_shutdown(swigCPtr);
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
