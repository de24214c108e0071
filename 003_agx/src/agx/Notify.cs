/*
 * Wraps a native notification and logging object for managed callers. Every call forwards the
 * native pointer held in swigCPtr through agxSWIGPINVOKE. A caller gets the shared object through
 * instance(), then sets levels, the log file, the output mode and callbacks, and sends messages
 * through debug, info, warning and error. Levels cross the boundary as ints from NotifyLevel,
 * strings go out as UTF-8 bytes and come back through Utf8BytesToString. Calls that can raise a
 * native exception check SWIGPendingException afterwards and rethrow it in managed code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Notify : Singleton {
  /// <summary>
  /// Pointer to the native Notify object itself; HandleRef keeps this wrapper from being collected
  /// while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to its own native type, while swigCPtr keeps the
  /// original; cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public Notify(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Notify_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(Notify obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer when the caller never disposed; the ownership checks inside
  /// make a second run do nothing.
  /// </summary>
  ~Notify() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before releasing, so repeated calls, serialised by the lock,
  /// release at most once. Reference-counted objects are unreferenced, with any access violation
  /// during that call swallowed, and other objects are deleted directly.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Notify(swigCPtr);
        }
      }
      // Once native resources are handled, finalization is no longer needed, and the base class
      // then releases its own part.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Wrappers returned here are built with ownership false, so disposing one does not delete the
  /// shared instance; a zero pointer from native code yields null.
  /// </summary>
  public static Notify instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Notify_instance();
    Notify ret = (cPtr == IntPtr.Zero) ? null : new Notify(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__LogStream logStream() {
    SWIGTYPE_p_agx__LogStream ret = new SWIGTYPE_p_agx__LogStream(agxSWIGPINVOKE.Notify_logStream__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The native int is cast back to the enum, e.g. 2 becomes NOTIFY_WARNING.
  /// </summary>
  public Notify.NotifyLevel getNotifyLevel() {
    NotifyLevel ret = (NotifyLevel)agxSWIGPINVOKE.Notify_getNotifyLevel(swigCPtr);
    return ret;
  }

  public void setNotifyLevel(Notify.NotifyLevel level) {
    agxSWIGPINVOKE.Notify_setNotifyLevel__SWIG_0(swigCPtr, (int)level);
  }

  public bool openLog(string filename) {
    bool ret = agxSWIGPINVOKE.Notify_openLog(swigCPtr, agxSWIG.StringToUtf8Bytes(filename));
    // A native exception raised while opening the log is stored as pending and rethrown here after
    // the call returns.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogNotifyLevel(Notify.NotifyLevel l) {
    agxSWIGPINVOKE.Notify_setLogNotifyLevel(swigCPtr, (int)l);
  }

  public bool getThrowOnError() {
    bool ret = agxSWIGPINVOKE.Notify_getThrowOnError(swigCPtr);
    return ret;
  }

  public void setThrowOnError(bool v) {
    agxSWIGPINVOKE.Notify_setThrowOnError(swigCPtr, v);
  }

  public void setBreakOnError(bool f) {
    agxSWIGPINVOKE.Notify_setBreakOnError(swigCPtr, f);
  }

  public bool getBreakOnError() {
    bool ret = agxSWIGPINVOKE.Notify_getBreakOnError(swigCPtr);
    return ret;
  }

  public void addCallback(NotifyCallback callback, Notify.NotifyLevel l) {
    agxSWIGPINVOKE.Notify_addCallback(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
  }

  public bool removeCallback(NotifyCallback callback) {
    bool ret = agxSWIGPINVOKE.Notify_removeCallback(swigCPtr, NotifyCallback.getCPtr(callback));
    return ret;
  }

  /// <summary>
  /// Overload that sets the level for one registered callback; a null callback is passed as a zero
  /// handle.
  /// </summary>
  public bool setNotifyLevel(NotifyCallback callback, Notify.NotifyLevel l) {
    bool ret = agxSWIGPINVOKE.Notify_setNotifyLevel__SWIG_1(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
    return ret;
  }

  public void setOutputMode(Notify.NotifyLevel l) {
    agxSWIGPINVOKE.Notify_setOutputMode(swigCPtr, (int)l);
  }

  public Notify.NotifyLevel getOutputMode() {
    NotifyLevel ret = (NotifyLevel)agxSWIGPINVOKE.Notify_getOutputMode(swigCPtr);
    return ret;
  }

  public bool getToLogOnly() {
    bool ret = agxSWIGPINVOKE.Notify_getToLogOnly(swigCPtr);
    return ret;
  }

  public void setToLogOnly(bool f) {
    agxSWIGPINVOKE.Notify_setToLogOnly(swigCPtr, f);
  }

  public SWIGTYPE_p_std__ios_base__fmtflags setf(SWIGTYPE_p_std__ios_base__fmtflags _Newfmtflags) {
    // Unlike the other returned wrappers in this class, this one is built with ownership true, so
    // disposing it releases the native flags value.
    SWIGTYPE_p_std__ios_base__fmtflags ret = new SWIGTYPE_p_std__ios_base__fmtflags(agxSWIGPINVOKE.Notify_setf(swigCPtr, SWIGTYPE_p_std__ios_base__fmtflags.getCPtr(_Newfmtflags)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t clearString() {
    SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t ret = new SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t(agxSWIGPINVOKE.Notify_clearString(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t end() {
    SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t ret = new SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t(agxSWIGPINVOKE.Notify_end(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ModifierT_int_t push() {
    SWIGTYPE_p_ModifierT_int_t ret = new SWIGTYPE_p_ModifierT_int_t(agxSWIGPINVOKE.Notify_push(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t logOnly() {
    SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t ret = new SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t(agxSWIGPINVOKE.Notify_logOnly(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Only msg is converted to UTF-8 bytes; function and file are passed as plain strings with
  /// default marshalling.
  /// </summary>
  public void debug(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_debug__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_info__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_warning__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_error__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message-only overloads use separate native entry points and, like the four-argument forms,
  /// rethrow any pending native exception.
  /// </summary>
  public void debug(string str) {
    agxSWIGPINVOKE.Notify_debug__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string str) {
    agxSWIGPINVOKE.Notify_info__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string str) {
    agxSWIGPINVOKE.Notify_warning__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string str) {
    agxSWIGPINVOKE.Notify_error__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool popPrintSelection(Notify.NotifyLevel l) {
    bool ret = agxSWIGPINVOKE.Notify_popPrintSelection__SWIG_0(swigCPtr, (int)l);
    return ret;
  }

  public bool popPrintSelection() {
    bool ret = agxSWIGPINVOKE.Notify_popPrintSelection__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is a pointer to UTF-8 text, which is decoded into a managed string before
  /// returning.
  /// </summary>
  public string buildString() {
    IntPtr ret = agxSWIGPINVOKE.Notify_buildString(swigCPtr);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  /// <summary>
  /// Decodes the result the same way as buildString; the level is passed as its int value, e.g.
  /// NOTIFY_ERROR as 3.
  /// </summary>
  public string setDebugStrings(Notify.NotifyLevel l, string function, int line, string file) {
    IntPtr ret = agxSWIGPINVOKE.Notify_setDebugStrings(swigCPtr, (int)l, function, line, file);
    string invalueRet = agxSWIG.Utf8BytesToString(ret);
    return invalueRet;
  }

  public override void shutdown() {
    agxSWIGPINVOKE.Notify_shutdown(swigCPtr);
  }

  /// <summary>
  /// Values run from 0 to 7 in declaration order, so NOTIFY_DEBUG is 0 and NOTIFY_LOGONLY is 7;
  /// these ints are what the native side receives.
  /// </summary>
  public enum NotifyLevel {
    NOTIFY_DEBUG = 0,
    NOTIFY_INFO,
    NOTIFY_WARNING,
    NOTIFY_ERROR,
    NOTIFY_END,
    NOTIFY_CLEAR,
    NOTIFY_PUSH,
    NOTIFY_LOGONLY
  }

  /// <summary>
  /// Bit flags that can be combined: PRINT_DEFAULT is 2 | 8 = 10, and PRINT_ALL is 1 | 2 | 4 | 8 =
  /// 15.
  /// </summary>
  public enum NotifySelection {
    PRINT_NONE = 0,
    PRINT_FILE = 1 << 0,
    PRINT_TAG = 1 << 1,
    PRINT_LINE = 1 << 2,
    PRINT_FUNCTION = 1 << 3,
    PRINT_SELECTION_END = 1 << 3,
    PRINT_DEFAULT = PRINT_TAG | PRINT_FUNCTION,
    PRINT_ALL = PRINT_FILE | PRINT_TAG | PRINT_LINE | PRINT_FUNCTION
  }

}
}
