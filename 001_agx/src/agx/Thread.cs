/*
 * Gives C# access to native thread objects and to static, process-wide thread services:
 * main-thread tracking, registration, job timelines, logging and per-thread storage slots.
 * Instances come only from native pointers; every static lookup wraps the returned pointer without
 * ownership, or returns null for a zero pointer, so disposing such a wrapper never frees the
 * native thread. Each lookup builds a new wrapper, so two results for the same thread are distinct
 * C# objects.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Thread : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Thread(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Thread obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With no finalizer here, this runs only when called; an owning wrapper clears its flag and
  /// throws MethodAccessException without zeroing the handle, while a non-owning one just drops its
  /// handle.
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

  public void start() {
    agxSWIGPINVOKE.Thread_start(swigCPtr);
  }

  public void stop() {
    agxSWIGPINVOKE.Thread_stop(swigCPtr);
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.Thread_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results should not be compared with ==, since each call wraps the pointer in a fresh object.
  /// </summary>
  public static Thread getCurrentThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getCurrentThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static string getCurrentThreadDescription() {
    string ret = agxSWIGPINVOKE.Thread_getCurrentThreadDescription();
    return ret;
  }

  public static Thread getThread(uint id) {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getThread(id);
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static Thread getMainThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getMainThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void makeCurrentThreadMainThread() {
    agxSWIGPINVOKE.Thread_makeCurrentThreadMainThread();
  }

  /// <summary>
  /// Returns a non-owning wrapper over the pointer the native call hands back, or null when that
  /// pointer is zero.
  /// </summary>
  public static Thread registerAsAgxThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_registerAsAgxThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    return ret;
  }

  public static void unregisterAsAgxThread() {
    agxSWIGPINVOKE.Thread_unregisterAsAgxThread();
  }

  public static bool isMainThread() {
    bool ret = agxSWIGPINVOKE.Thread_isMainThread();
    return ret;
  }

  public static bool isShuttingDown() {
    bool ret = agxSWIGPINVOKE.Thread_isShuttingDown();
    return ret;
  }

  public static void setEnableJobTimeline(bool flag) {
    agxSWIGPINVOKE.Thread_setEnableJobTimeline(flag);
  }

  public static bool getEnableJobTimeline() {
    bool ret = agxSWIGPINVOKE.Thread_getEnableJobTimeline();
    return ret;
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description) {
    agxSWIGPINVOKE.Thread_reportSystemJob(swigCPtr, startTick, endTick, description);
  }

  public double getOverheadTime() {
    double ret = agxSWIGPINVOKE.Thread_getOverheadTime(swigCPtr);
    return ret;
  }

  public void resetOverheadTime() {
    agxSWIGPINVOKE.Thread_resetOverheadTime(swigCPtr);
  }

  /// <summary>
  /// The Uuid wrapper is built with its ownership flag set, unlike the thread lookups above.
  /// </summary>
  public agx.Uuid generateUuid() {
    agx.Uuid ret = new agx.Uuid(agxSWIGPINVOKE.Thread_generateUuid(swigCPtr), true);
    return ret;
  }

  public static void initThreadSystem() {
    agxSWIGPINVOKE.Thread_initThreadSystem();
  }

  public static void exportAllTimelines() {
    agxSWIGPINVOKE.Thread_exportAllTimelines();
  }

  public static void resetStartTick() {
    agxSWIGPINVOKE.Thread_resetStartTick();
  }

  public static void flushTimelineLogs() {
    agxSWIGPINVOKE.Thread_flushTimelineLogs();
  }

  /// <summary>
  /// The returned key is the handle that readPerThreadStorage, writePerThreadStorage and
  /// freePerThreadStorage take; it is wrapped with its ownership flag set.
  /// </summary>
  public static SWIGTYPE_p_pthread_key_t allocatePerThreadStorage() {
    SWIGTYPE_p_pthread_key_t ret = new SWIGTYPE_p_pthread_key_t(agxSWIGPINVOKE.Thread_allocatePerThreadStorage(), true);
    return ret;
  }

  /// <summary>
  /// Unlike write and free, this does not check for a pending native exception afterwards.
  /// </summary>
  public static IntPtr readPerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    IntPtr ret = agxSWIGPINVOKE.Thread_readPerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    return ret;
  }

  /// <summary>
  /// data is stored as an opaque pointer; an error raised natively is rethrown here as a C#
  /// exception.
  /// </summary>
  public static void writePerThreadStorage(SWIGTYPE_p_pthread_key_t key, IntPtr data) {
    agxSWIGPINVOKE.Thread_writePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key), data);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void freePerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    agxSWIGPINVOKE.Thread_freePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter and setter read and write the native value on every access, so no copy is cached in
  /// C#.
  /// </summary>
  public static bool immediateLogging {
    set {
      agxSWIGPINVOKE.Thread_immediateLogging_set(value);
    } 
    get {
      bool ret = agxSWIGPINVOKE.Thread_immediateLogging_get();
      return ret;
    } 
  }

  /// <summary>
  /// format is handed to native code as is, and the int result is the native return value
  /// unchanged.
  /// </summary>
  public static int log(string format) {
    int ret = agxSWIGPINVOKE.Thread_log(format);
    return ret;
  }

  public static void flushLogs() {
    agxSWIGPINVOKE.Thread_flushLogs();
  }

  /// <summary>
  /// Each call yields a new wrapper built with its ownership flag set.
  /// </summary>
  public SWIGTYPE_p_agxData__EntityStorageRef popTimelineEntryStorage() {
    SWIGTYPE_p_agxData__EntityStorageRef ret = new SWIGTYPE_p_agxData__EntityStorageRef(agxSWIGPINVOKE.Thread_popTimelineEntryStorage(swigCPtr), true);
    return ret;
  }

  public void setEnableRebind(bool flag) {
    agxSWIGPINVOKE.Thread_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxSWIGPINVOKE.Thread_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// task is passed as its native pointer, or as zero if it is null.
  /// </summary>
  public static void addTask(Task task) {
    agxSWIGPINVOKE.Thread_addTask(Task.getCPtr(task));
  }

}

}
