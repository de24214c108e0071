/*
 * Wraps the native environment singleton through P/Invoke. instance() returns a wrapper that does
 * not own the native object, and getFilePath hands out non-owning FilePathContainer views of its
 * path lists. findComponent sends and receives strings as UTF-8 and rethrows any exception the
 * native side left pending.
 */
namespace ralnoBex {

using System;
using System.Runtime.InteropServices;

public class Environment : ralnoBex.Singleton {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Environment_SWIGUpcast, while this class
  /// keeps the raw pointer for its own native calls.
  /// </summary>
  internal Environment(IntPtr cPtr, bool cMemoryOwn) : base(ralnoBexDotNetPINVOKE.Environment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Environment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Environment() {
    Dispose();
  }

  public enum Type {
    RESOURCE_PATH,
    RUNTIME_PATH,
    COMPONENT_DEV_PATH,
    NUM_TYPES
  }

  public override void Dispose() {
    lock(this) {
      // Once the handle is zeroed, repeated calls do nothing native, including the one from the
      // finalizer; the delete runs only if this wrapper owns the memory.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ralnoBexDotNetPINVOKE.delete_Environment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Environment instance() {
    IntPtr cPtr = ralnoBexDotNetPINVOKE.Environment_instance();
    // Ownership is false, so disposing this wrapper never deletes the native singleton; a zero
    // pointer yields null instead.
    Environment ret = (cPtr == IntPtr.Zero) ? null : new Environment(cPtr, false);
    return ret;
  }

  public FilePathContainer getFilePath(Environment.Type t) {
    FilePathContainer ret = new FilePathContainer(ralnoBexDotNetPINVOKE.Environment_getFilePath__SWIG_0(swigCPtr, (int)t), false);
    return ret;
  }

  public FilePathContainer getFilePath() {
    FilePathContainer ret = new FilePathContainer(ralnoBexDotNetPINVOKE.Environment_getFilePath__SWIG_1(swigCPtr), false);
    return ret;
  }

  public string findComponent(string path) {
    string ret = agx.telvaVo.Utf8BytesToString(ralnoBexDotNetPINVOKE.Environment_findComponent(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path)));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setupFromRegistry() {
    bool ret = ralnoBexDotNetPINVOKE.Environment_setupFromRegistry(swigCPtr);
    return ret;
  }

}

}
