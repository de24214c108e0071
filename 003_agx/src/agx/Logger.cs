/*
 * Exposes a native process-wide logger to .NET. instance() wraps the native singleton pointer
 * without taking ownership. The message and logfile methods convert strings to UTF-8 bytes, call
 * agxSWIGPINVOKE, and then rethrow any exception the native side left pending.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Logger : Singleton {
  private HandleRef swigCPtr;

  public Logger(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Logger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // Wrappers from instance() pass cMemoryOwn false, so for them both branches are skipped and
      // only SuppressFinalize and base.Dispose run.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static Logger instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Logger_instance();
    // A zero pointer yields null rather than a wrapper around nothing; false keeps the singleton
    // owned by the native side.
    Logger ret = (cPtr == IntPtr.Zero) ? null : new Logger(cPtr, false);
    return ret;
  }

  public void debug(string msg) {
    agxSWIGPINVOKE.Logger_debug(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string msg) {
    agxSWIGPINVOKE.Logger_info(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string msg) {
    agxSWIGPINVOKE.Logger_warning(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides an inherited error member instead of overriding it, so a call through a base-typed
  /// reference reaches the base member.
  /// </summary>
  public new void error(string msg) {
    agxSWIGPINVOKE.Logger_error(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Notify getNotify() {
    // Wrapped with ownership false, so the returned Notify does not own the native notifier.
    Notify ret = new Notify(agxSWIGPINVOKE.Logger_getNotify__SWIG_0(swigCPtr), false);
    return ret;
  }

  public bool openLogfile(string path, bool overwrite, bool closeAndOpen) {
    // The result is read before the pending-exception check and is lost if that check throws.
    bool ret = agxSWIGPINVOKE.Logger_openLogfile(swigCPtr, agxSWIG.StringToUtf8Bytes(path), overwrite, closeAndOpen);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogNotifyLevel(Notify.NotifyLevel l) {
    // The level is passed as its integer value, so the enum members must match the native
    // numbering.
    agxSWIGPINVOKE.Logger_setLogNotifyLevel(swigCPtr, (int)l);
  }

  public string getLogFilename() {
    IntPtr cPtr = agxSWIGPINVOKE.Logger_getLogFilename(swigCPtr);
    // The native UTF-8 bytes are turned into a managed string here.
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

}

}
