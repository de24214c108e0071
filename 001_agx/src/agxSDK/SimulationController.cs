/*
 * Wraps a native simulation controller in a managed class, and most public methods forward the
 * stored native handle and their arguments to a matching static entry point in
 * agxSDKDotNetPINVOKE. The handle is set once by the internal constructor and cleared by Dispose,
 * which deletes the native object only when this wrapper owns it. The public constructors create a
 * new native object and take ownership, while getSimulation and getJournal wrap existing native
 * pointers without ownership. Each method that passes strings, vectors or the scene-loader
 * callback checks the interop layer for a pending exception after the native call and rethrows it
 * in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// Derives from agx.Referenced, and the constructor hands the base an upcast pointer, so base-class
/// members work on the same native object through its base-type view.
/// </summary>
public class SimulationController : agx.Referenced {
  /// <summary>
  /// The raw pointer is kept in swigCPtr while the base receives the upcast one. cMemoryOwn decides
  /// whether Dispose deletes the native object. HandleRef ties the pointer to this wrapper, so the
  /// garbage collector keeps the wrapper alive while a native call using the pointer is in
  /// progress.
  /// </summary>
  internal SimulationController(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKDotNetPINVOKE.SimulationController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the handle to pass into native calls. A null wrapper maps to a zero
  /// handle instead of throwing, so null can be passed through to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SimulationController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose, so an owned native object is still released when the caller
  /// never disposes this wrapper explicitly.
  /// </summary>
  ~SimulationController() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so later calls skip the native delete. swigCMemOwn is
  /// cleared before delete_SimulationController runs, so ownership is given up exactly once. The
  /// handle is zeroed even for non-owning wrappers, and any method called afterwards passes a zero
  /// handle to the native side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_SimulationController(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Removes this object from finalization, so the collector does not run Dispose again once
      // disposal has been done explicitly.
      GC.SuppressFinalize(this);
      // Disposal then continues in agx.Referenced after this class has cleared its own handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality compares native addresses, not wrapper identity. Two separate wrappers built around
  /// the same pointer compare equal. Two disposed wrappers also compare equal, because both handles
  /// are zero.
  /// </summary>
  public static bool operator==(SimulationController a, SimulationController b) {
    if (object.ReferenceEquals(a, b))
      return true;
    // Casting to object forces a reference comparison with null. Comparing a or b with null
    // directly would call this operator again and recurse.
    if ((object)a == null || (object)b == null)
      return false;
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }

  public static bool operator!=(SimulationController a, SimulationController b) {
    return !(a == b);
  }

  /// <summary>
  /// Creates a native controller with default settings and owns it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public SimulationController() : this(agxSDKDotNetPINVOKE.new_SimulationController__SWIG_0(), true) {
  }

  /// <summary>
  /// Optional arguments are expressed as overloads, each calling its own native entry point, so
  /// defaults for omitted arguments are decided natively. The port is an unsigned 16-bit value,
  /// which limits it to 0 through 65535.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer, ushort port, bool scan) : this(agxSDKDotNetPINVOKE.new_SimulationController__SWIG_1(enableRemoteCommandServer, port, scan), true) {
  }

  public SimulationController(bool enableRemoteCommandServer, ushort port) : this(agxSDKDotNetPINVOKE.new_SimulationController__SWIG_2(enableRemoteCommandServer, port), true) {
  }

  public SimulationController(bool enableRemoteCommandServer) : this(agxSDKDotNetPINVOKE.new_SimulationController__SWIG_3(enableRemoteCommandServer), true) {
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the result is a non-owning wrapper, so disposing
  /// it never deletes the native simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.SimulationController_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as getSimulation: null for a zero pointer, otherwise a wrapper that does not own
  /// the journal.
  /// </summary>
  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.SimulationController_getJournal__SWIG_0(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    return ret;
  }

  public void clearSimulation() {
    agxSDKDotNetPINVOKE.SimulationController_clearSimulation(swigCPtr);
  }

  public void runLoop() {
    agxSDKDotNetPINVOKE.SimulationController_runLoop(swigCPtr);
  }

  public void stopRunLoop() {
    agxSDKDotNetPINVOKE.SimulationController_stopRunLoop(swigCPtr);
  }

  public void startRunLoopThread() {
    agxSDKDotNetPINVOKE.SimulationController_startRunLoopThread(swigCPtr);
  }

  public void play() {
    agxSDKDotNetPINVOKE.SimulationController_play(swigCPtr);
  }

  public void pause() {
    agxSDKDotNetPINVOKE.SimulationController_pause(swigCPtr);
  }

  /// <summary>
  /// The parameterless overload below calls a separate native entry point instead of supplying a
  /// managed default for asynchronous.
  /// </summary>
  public void singleStep(bool asynchronous) {
    agxSDKDotNetPINVOKE.SimulationController_singleStep__SWIG_0(swigCPtr, asynchronous);
  }

  public void singleStep() {
    agxSDKDotNetPINVOKE.SimulationController_singleStep__SWIG_1(swigCPtr);
  }

  public void setRepeat(bool repeat) {
    agxSDKDotNetPINVOKE.SimulationController_setRepeat(swigCPtr, repeat);
  }

  public bool getRepeat() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_getRepeat(swigCPtr);
    return ret;
  }

  public void setRealTimeSync(bool realTime) {
    agxSDKDotNetPINVOKE.SimulationController_setRealTimeSync(swigCPtr, realTime);
  }

  public bool getRealTimeSync() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_getRealTimeSync(swigCPtr);
    return ret;
  }

  public void setFrameStride(ulong stride) {
    agxSDKDotNetPINVOKE.SimulationController_setFrameStride(swigCPtr, stride);
  }

  /// <summary>
  /// Path and session name go through agx.telvaVo.StringToUtf8Bytes before the call. An exception
  /// raised natively is stored as pending and rethrown here, after the return value has been read
  /// but before it is returned.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_openJournal__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalPath), agx.telvaVo.StringToUtf8Bytes(sessionName), loadScene, attach);
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_openJournal__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalPath), agx.telvaVo.StringToUtf8Bytes(sessionName), loadScene);
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_openJournal__SWIG_2(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalPath), agx.telvaVo.StringToUtf8Bytes(sessionName));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_openJournal__SWIG_3(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalPath));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no strings, and unlike the other openJournal overloads it makes no pending-exception
  /// check.
  /// </summary>
  public bool openJournal() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_openJournal__SWIG_4(swigCPtr);
    return ret;
  }

  public bool sanityCheck() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_sanityCheck(swigCPtr);
    return ret;
  }

  public void attach() {
    agxSDKDotNetPINVOKE.SimulationController_attach(swigCPtr);
  }

  /// <summary>
  /// Only the callback's native handle is passed. Any native exception raised while installing it
  /// is rethrown here as a managed exception.
  /// </summary>
  public void setDefaultSceneLoader(SWIGTYPE_p_Callback1T_agx__String_const_R_t callback) {
    agxSDKDotNetPINVOKE.SimulationController_setDefaultSceneLoader(swigCPtr, SWIGTYPE_p_Callback1T_agx__String_const_R_t.getCPtr(callback));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool recordExtraData(string key, string value) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_recordExtraData(swigCPtr, agx.telvaVo.StringToUtf8Bytes(key), agx.telvaVo.StringToUtf8Bytes(value));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native pointer is converted to a managed string before the pending-exception
  /// check, so the conversion runs even when the call then throws.
  /// </summary>
  public string retrieveExtraData(string key) {
    IntPtr cPtr = agxSDKDotNetPINVOKE.SimulationController_retrieveExtraData(swigCPtr, agx.telvaVo.StringToUtf8Bytes(key));
    string ret = agx.telvaVo.Utf8BytesToString(cPtr);
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame argument is a 64-bit unsigned index, so negative frame numbers cannot be expressed
  /// from managed code.
  /// </summary>
  public bool truncate(ulong firstFrameToRemove) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_truncate(swigCPtr, firstFrameToRemove);
    return ret;
  }

  public void setSaveSceneToDisk(bool flag) {
    agxSDKDotNetPINVOKE.SimulationController_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_getSaveSceneToDisk(swigCPtr);
    return ret;
  }

  public void signalSceneChanged() {
    agxSDKDotNetPINVOKE.SimulationController_signalSceneChanged(swigCPtr);
  }

  public bool checkAndResetPlotSavedState() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_checkAndResetPlotSavedState(swigCPtr);
    return ret;
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    agxSDKDotNetPINVOKE.SimulationController_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  public bool getEnableSimulationStatisticsListener() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_getEnableSimulationStatisticsListener(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vector is passed by its native handle rather than copied, so any changes the native side
  /// makes are visible in sessionNames after the call.
  /// </summary>
  public bool listSessions(agx.NameVector sessionNames) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_listSessions(swigCPtr, agx.NameVector.getCPtr(sessionNames));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native result into a managed string, with no pending-exception check, unlike
  /// retrieveExtraData.
  /// </summary>
  public string getCurrentSessionName() {
    IntPtr cPtr = agxSDKDotNetPINVOKE.SimulationController_getCurrentSessionName(swigCPtr);
    string ret = agx.telvaVo.Utf8BytesToString(cPtr);
    return ret;
  }

  public bool deleteSessionFromDisk(string sessionName) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_deleteSessionFromDisk(swigCPtr, agx.telvaVo.StringToUtf8Bytes(sessionName));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three startRecording overloads differ only in how many strings they pass, and each
  /// converts its strings and checks for a pending exception the same way.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_startRecording__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalConfiguration), agx.telvaVo.StringToUtf8Bytes(journalPath), agx.telvaVo.StringToUtf8Bytes(sessionName));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_startRecording__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalConfiguration), agx.telvaVo.StringToUtf8Bytes(journalPath));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_startRecording__SWIG_2(swigCPtr, agx.telvaVo.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool resumeRecording(string sessionName, string journalConfiguration) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_resumeRecording(swigCPtr, agx.telvaVo.StringToUtf8Bytes(sessionName), agx.telvaVo.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point, so the default for resetScene is
  /// set natively.
  /// </summary>
  public bool stopRecording(bool resetScene) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_stopRecording__SWIG_0(swigCPtr, resetScene);
    return ret;
  }

  public bool stopRecording() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_stopRecording__SWIG_1(swigCPtr);
    return ret;
  }

  public bool startTrack() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_startTrack(swigCPtr);
    return ret;
  }

  public bool stopTrack() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_stopTrack(swigCPtr);
    return ret;
  }

  public bool isRecording() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_isRecording(swigCPtr);
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_isRunning(swigCPtr);
    return ret;
  }

  public bool renameRecording(string sessionName) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_renameRecording(swigCPtr, agx.telvaVo.StringToUtf8Bytes(sessionName));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double from the native side instead of void, and the value is passed through
  /// unchanged.
  /// </summary>
  public double setJournalFrequency(double freq) {
    double ret = agxSDKDotNetPINVOKE.SimulationController_setJournalFrequency(swigCPtr, freq);
    return ret;
  }

  public double getJournalFrequency() {
    double ret = agxSDKDotNetPINVOKE.SimulationController_getJournalFrequency(swigCPtr);
    return ret;
  }

  public ulong getJournalStride() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getJournalStride(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These frame counters are read straight from native code on each call and are not cached in the
  /// wrapper.
  /// </summary>
  public ulong getAccumulatedNumFrames() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getAccumulatedNumFrames(swigCPtr);
    return ret;
  }

  public ulong getNumQueuedFrames() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getNumQueuedFrames(swigCPtr);
    return ret;
  }

  public ulong getNumCachedFrames() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getNumCachedFrames(swigCPtr);
    return ret;
  }

  public bool copyRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_copyRecording(swigCPtr, agx.telvaVo.StringToUtf8Bytes(sessionName), agx.telvaVo.StringToUtf8Bytes(newJournalPath));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_transferRecording(swigCPtr, agx.telvaVo.StringToUtf8Bytes(sessionName), agx.telvaVo.StringToUtf8Bytes(newJournalPath));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame navigation uses an unsigned 64-bit index here and a double time in jumpToTime, and both
  /// report their outcome as a bool.
  /// </summary>
  public bool jumpToFrame(ulong frame) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_jumpToFrame(swigCPtr, frame);
    return ret;
  }

  public bool jumpToTime(double time) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_jumpToTime(swigCPtr, time);
    return ret;
  }

  public double getTime() {
    double ret = agxSDKDotNetPINVOKE.SimulationController_getTime(swigCPtr);
    return ret;
  }

  public ulong getCurrentFrameIndex() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getCurrentFrameIndex(swigCPtr);
    return ret;
  }

  public double getFirstFrameTimeStamp() {
    double ret = agxSDKDotNetPINVOKE.SimulationController_getFirstFrameTimeStamp(swigCPtr);
    return ret;
  }

  public double getLastFrameTimeStamp() {
    double ret = agxSDKDotNetPINVOKE.SimulationController_getLastFrameTimeStamp(swigCPtr);
    return ret;
  }

  public ulong getFirstFrameIndex() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getFirstFrameIndex(swigCPtr);
    return ret;
  }

  public ulong getLastFrameIndex() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getLastFrameIndex(swigCPtr);
    return ret;
  }

  public ulong getNumFrames() {
    ulong ret = agxSDKDotNetPINVOKE.SimulationController_getNumFrames(swigCPtr);
    return ret;
  }

  public ushort getPort() {
    ushort ret = agxSDKDotNetPINVOKE.SimulationController_getPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As with stopRecording, the parameterless overload lets the native side pick the resetScene
  /// default.
  /// </summary>
  public bool endPlayback(bool resetScene) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_endPlayback__SWIG_0(swigCPtr, resetScene);
    return ret;
  }

  public bool endPlayback() {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_endPlayback__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the callback's native handle is passed. This class keeps no reference to the managed
  /// callback object, so its lifetime stays with the caller.
  /// </summary>
  public void registerStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// The play and pause callbacks share the argument-less CallbackWrapper type, while the real-time
  /// and error callbacks use the Bool and String variants.
  /// </summary>
  public void registerPlaySignalCallback(CallbackWrapper callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    agxSDKDotNetPINVOKE.SimulationController_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
  }

  /// <summary>
  /// Of the callbacks registered here, only the step callback has a matching unregister method in
  /// this class.
  /// </summary>
  public void unregisterStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKDotNetPINVOKE.SimulationController_unregisterStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// The wrapper does no bookkeeping of its own, and each request is forwarded as is, so pairing it
  /// with relinquishExclusiveAccess is up to the caller.
  /// </summary>
  public void requestExclusiveAccess() {
    agxSDKDotNetPINVOKE.SimulationController_requestExclusiveAccess(swigCPtr);
  }

  public void relinquishExclusiveAccess() {
    agxSDKDotNetPINVOKE.SimulationController_relinquishExclusiveAccess(swigCPtr);
  }

  /// <summary>
  /// Mirrors the constructor overloads: each omitted argument selects a different native entry
  /// point instead of a managed default.
  /// </summary>
  public void setupRemoteCommandServer(ushort port, bool scan) {
    agxSDKDotNetPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
  }

  public void setupRemoteCommandServer(ushort port) {
    agxSDKDotNetPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
  }

  public void setupRemoteCommandServer() {
    agxSDKDotNetPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// Both vectors are passed by native handle, so any results written natively appear in the
  /// caller's vectors. A pending native exception is rethrown after the call.
  /// </summary>
  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals) {
    bool ret = agxSDKDotNetPINVOKE.SimulationController_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals));
    if (agxSDKDotNetPINVOKE.SWIGPendingException.Pending) throw agxSDKDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateDirectSolvedContacts() {
    uint ret = agxSDKDotNetPINVOKE.SimulationController_calculateDirectSolvedContacts(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Raw native pointer for this controller. It is zero after Dispose, and every forwarding method
  /// passes it unchanged, so calls made after Dispose hand the native side a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
}

}
