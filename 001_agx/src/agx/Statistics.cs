/*
 * Wraps a native statistics object behind a handle and forwards every call to telvaVoPINVOKE,
 * turning each returned native pointer into a wrapper object or null. The public constructor makes
 * a wrapper that owns its native object. instance() and the internal constructor called with false
 * make wrappers that only borrow it. Providers are registered under an opaque IntPtr. Timings and
 * data are then found either by that instance pointer or by provider name and data name, with an
 * optional provider index. Calls that can raise native errors check SWIGPendingException after the
 * call and rethrow the error as a managed exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Statistics : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// native call returns, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructor; Dispose reads and clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Statistics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null without checking for it first.
  /// </summary>
  internal static HandleRef getCPtr(Statistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps concurrent Dispose calls from both seeing a live handle; for a borrowed wrapper
  /// this only zeroes the handle, and finalization is suppressed in every path that reaches the
  /// end.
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

  public void setEnable(bool arg0) {
    telvaVoPINVOKE.Statistics_setEnable(swigCPtr, arg0);
  }

  public bool getEnable() {
    bool ret = telvaVoPINVOKE.Statistics_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = telvaVoPINVOKE.Statistics_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload without a context calls a separate native entry point; both return whatever
  /// success flag the native side reports.
  /// </summary>
  public bool registerDataProvider(IntPtr provider, string name, IntPtr context) {
    bool ret = telvaVoPINVOKE.Statistics_registerDataProvider__SWIG_0(swigCPtr, provider, name, context);
    return ret;
  }

  public bool registerDataProvider(IntPtr provider, string name) {
    bool ret = telvaVoPINVOKE.Statistics_registerDataProvider__SWIG_1(swigCPtr, provider, name);
    return ret;
  }

  /// <summary>
  /// The returned handle does not own its native object, and it is null when the native call yields
  /// a zero pointer.
  /// </summary>
  public TaskTimingReportHandle registerTaskTimerProvider(IntPtr provider, string name, IntPtr context) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_registerTaskTimerProvider(swigCPtr, provider, name, context);
    TaskTimingReportHandle ret = (cPtr == IntPtr.Zero) ? null : new TaskTimingReportHandle(cPtr, false);
    return ret;
  }

  public bool unregisterDataProvider(IntPtr provider) {
    bool ret = telvaVoPINVOKE.Statistics_unregisterDataProvider(swigCPtr, provider);
    return ret;
  }

  public void setContext(IntPtr instance, IntPtr context) {
    telvaVoPINVOKE.Statistics_setContext(swigCPtr, instance, context);
  }

  /// <summary>
  /// Timer.getCPtr turns a null timer into a zero handle. The pending native exception is checked
  /// only after the result wrapper is built, so an error raised during reporting still reaches the
  /// caller.
  /// </summary>
  public SWIGTYPE_p_agx__Statistics__AbstractData reportTiming(IntPtr instance, string name, Timer timer) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_reportTiming(swigCPtr, instance, name, Timer.getCPtr(timer));
    SWIGTYPE_p_agx__Statistics__AbstractData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__AbstractData(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as reportTiming, with the same null handling, but it goes through its own native
  /// entry point.
  /// </summary>
  public SWIGTYPE_p_agx__Statistics__AbstractData reportAdditionalTiming(IntPtr instance, string name, Timer timer) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_reportAdditionalTiming(swigCPtr, instance, name, Timer.getCPtr(timer));
    SWIGTYPE_p_agx__Statistics__AbstractData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__AbstractData(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by the pointer that was registered as a provider; the two overloads below look up by
  /// names instead.
  /// </summary>
  public SWIGTYPE_p_agx__Statistics__AbstractData getData(IntPtr instance, string name) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_getData__SWIG_0(swigCPtr, instance, name);
    SWIGTYPE_p_agx__Statistics__AbstractData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__AbstractData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// providerIndex chooses among providers that share one name, and it is passed through unchanged;
  /// the overload without it uses a separate native entry point.
  /// </summary>
  public SWIGTYPE_p_agx__Statistics__AbstractData getData(string providerName, string dataName, uint providerIndex) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_getData__SWIG_1(swigCPtr, providerName, dataName, providerIndex);
    SWIGTYPE_p_agx__Statistics__AbstractData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__AbstractData(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__AbstractData getData(string providerName, string dataName) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_getData__SWIG_2(swigCPtr, providerName, dataName);
    SWIGTYPE_p_agx__Statistics__AbstractData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__AbstractData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both names are encoded with telvaVo.StringToUtf8Bytes before the call, and the native text is
  /// decoded with Utf8BytesToString, whereas getData passes plain strings.
  /// </summary>
  public string getTimingString(string providerName, string dataName, uint providerIndex) {
    IntPtr ptr = telvaVoPINVOKE.Statistics_getTimingString__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(providerName), telvaVo.StringToUtf8Bytes(dataName), providerIndex);
    string ret = telvaVo.Utf8BytesToString(ptr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTimingString(string providerName, string dataName) {
    IntPtr ptr = telvaVoPINVOKE.Statistics_getTimingString__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(providerName), telvaVo.StringToUtf8Bytes(dataName));
    string ret = telvaVo.Utf8BytesToString(ptr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The TimingInfo wrapper is created with ownership true, so disposing it deletes its native
  /// object, unlike the borrowed results elsewhere in this class.
  /// </summary>
  public TimingInfo getTimingInfo(string providerName, string dataName, uint providerIndex) {
    TimingInfo ret = new TimingInfo(telvaVoPINVOKE.Statistics_getTimingInfo__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(providerName), telvaVo.StringToUtf8Bytes(dataName), providerIndex), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimingInfo getTimingInfo(string providerName, string dataName) {
    TimingInfo ret = new TimingInfo(telvaVoPINVOKE.Statistics_getTimingInfo__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(providerName), telvaVo.StringToUtf8Bytes(dataName)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__ProviderHandle getProviderHandle(IntPtr instance) {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_getProviderHandle(swigCPtr, instance);
    SWIGTYPE_p_agx__Statistics__ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__ProviderHandle(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__ProviderHandle getRootProviderHandle() {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_getRootProviderHandle(swigCPtr);
    SWIGTYPE_p_agx__Statistics__ProviderHandle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__ProviderHandle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, this always builds a wrapper, even around a zero pointer, and it
  /// never owns the vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t getProviderHandles(string name) {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t(telvaVoPINVOKE.Statistics_getProviderHandles(swigCPtr, name), false);
    return ret;
  }

  /// <summary>
  /// clear and clearCurrent call different native functions and return nothing to check.
  /// </summary>
  public void clear() {
    telvaVoPINVOKE.Statistics_clear(swigCPtr);
  }

  public void clearCurrent() {
    telvaVoPINVOKE.Statistics_clearCurrent(swigCPtr);
  }

  /// <summary>
  /// The report text arrives as a UTF-8 pointer and is decoded with Utf8BytesToString; the overload
  /// with no argument uses a separate native entry point.
  /// </summary>
  public string printed(bool includeTaskTimers) {
    IntPtr ptr = telvaVoPINVOKE.Statistics_printed__SWIG_0(swigCPtr, includeTaskTimers);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  public string printed() {
    IntPtr ptr = telvaVoPINVOKE.Statistics_printed__SWIG_1(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and marks this wrapper as its owner.
  /// </summary>
  public Statistics() : this(telvaVoPINVOKE.new_Statistics(), true) {
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so disposing it never takes the owning branch of
  /// Dispose; it returns null when the native side yields a zero pointer, which hasInstance can
  /// check beforehand.
  /// </summary>
  public static Statistics instance() {
    IntPtr cPtr = telvaVoPINVOKE.Statistics_instance();
    Statistics ret = (cPtr == IntPtr.Zero) ? null : new Statistics(cPtr, false);
    return ret;
  }

  public static bool hasInstance() {
    bool ret = telvaVoPINVOKE.Statistics_hasInstance();
    return ret;
  }

}

}
