/*
 * Wraps a native logger that writes debug, info, warning and error messages and can direct output
 * to a log file. Messages and paths are sent as UTF-8 bytes, and any native error is rethrown
 * after the call. instance() wraps a shared native logger without taking ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Logger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Logger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Without ownership, this only clears the handle. With ownership, it throws after clearing the
  /// flag, so the handle stays set.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Logger() : this(telvaVoPINVOKE.new_Logger(), true) {
  }

  public static Logger instance() {
    IntPtr cPtr = telvaVoPINVOKE.Logger_instance();
    // A zero pointer returns null. Otherwise the wrapper does not own the object, so Dispose never
    // tries to destroy it.
    Logger ret = (cPtr == IntPtr.Zero) ? null : new Logger(cPtr, false);
    return ret;
  }

  public void debug(string msg) {
    telvaVoPINVOKE.Logger_debug(swigCPtr, telvaVo.StringToUtf8Bytes(msg));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string msg) {
    telvaVoPINVOKE.Logger_info(swigCPtr, telvaVo.StringToUtf8Bytes(msg));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string msg) {
    telvaVoPINVOKE.Logger_warning(swigCPtr, telvaVo.StringToUtf8Bytes(msg));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string msg) {
    telvaVoPINVOKE.Logger_error(swigCPtr, telvaVo.StringToUtf8Bytes(msg));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Notify getNotify() {
    // The returned Notify does not own its native object, so it must not outlive this logger.
    Notify ret = new Notify(telvaVoPINVOKE.Logger_getNotify__SWIG_0(swigCPtr), false);
    return ret;
  }

  public bool openLogfile(string path, bool overwrite, bool closeAndOpen) {
    bool ret = telvaVoPINVOKE.Logger_openLogfile(swigCPtr, telvaVo.StringToUtf8Bytes(path), overwrite, closeAndOpen);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogNotifyLevel(Notify.NotifyLevel l) {
    // The level enum is passed to native code as its integer value.
    telvaVoPINVOKE.Logger_setLogNotifyLevel(swigCPtr, (int)l);
  }

  public string getLogFilename() {
    IntPtr ptr = telvaVoPINVOKE.Logger_getLogFilename(swigCPtr);
    // The native UTF-8 filename is converted to a managed string.
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

}

}
