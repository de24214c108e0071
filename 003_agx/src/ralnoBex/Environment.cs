/*
 * Wraps a native environment singleton for managed code. instance() fetches the native object and
 * wraps it without taking ownership, and path lookup and registry setup forward to native entry
 * points through swigCPtr. Each wrapper holds two pointers: the upcast one handed to the Singleton
 * base and its own. Dispose either drops a reference or deletes the native object, depending on
 * isReferencedClass, and clears swigCMemOwn first so that repeat calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class Environment : agx.Singleton {
  private new HandleRef swigCPtr;

  public Environment(IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.Environment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Environment obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~Environment() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {};
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxIOSWIGPINVOKE.delete_Environment(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Environment instance() {
    IntPtr cPtr = agxIOSWIGPINVOKE.Environment_instance();
    // A zero pointer from native code yields null. Otherwise cMemoryOwn is false, so disposing
    // this wrapper leaves the singleton untouched.
    Environment ret = (cPtr == IntPtr.Zero) ? null : new Environment(cPtr, false);
    return ret;
  }

  public FilePathContainer getFilePath(Environment.Type t) {
    // The container wrapper is created without ownership, so disposing it does not free the native
    // container.
    FilePathContainer ret = new FilePathContainer(agxIOSWIGPINVOKE.Environment_getFilePath__SWIG_0(swigCPtr, (int)t), false);
    return ret;
  }

  public FilePathContainer getFilePath() {
    FilePathContainer ret = new FilePathContainer(agxIOSWIGPINVOKE.Environment_getFilePath__SWIG_1(swigCPtr), false);
    return ret;
  }

  public string findComponent(string path) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxIOSWIGPINVOKE.Environment_findComponent(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path)));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setupFromRegistry() {
    bool ret = agxIOSWIGPINVOKE.Environment_setupFromRegistry(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Members are passed as int, so RESOURCE_PATH is 0 and NUM_TYPES is 4; reordering them changes
  /// what native code receives.
  /// </summary>
  public enum Type {
    RESOURCE_PATH,
    RUNTIME_PATH,
    COMPONENT_DEV_PATH,
    DEBUG_RESOURCE_PATH,
    NUM_TYPES
  }

}

}
