/*
 * Wraps a native simulation controller in a managed class. Each public method forwards its
 * arguments, together with the stored native handle, to a matching entry point in
 * agxSDKSWIGPINVOKE and returns the result. Strings cross the boundary as UTF-8 bytes through
 * agx.agxSWIG. Calls whose native side can raise an error check SWIGPendingException afterwards
 * and rethrow that error as a .NET exception. Objects returned from the controller, such as
 * Simulation and agx.Journal, are wrapped without ownership, so their native lifetime stays with
 * the native side, while Dispose releases the controller itself only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// Derives from agx.Referenced, so the base class holds an upcast pointer to the same native object
/// while swigCPtr keeps the pointer typed as this class.
/// </summary>
public class SimulationController : agx.Referenced {
  /// <summary>
  /// Native pointer for this object's own type; HandleRef ties it to this wrapper so the wrapper
  /// cannot be collected while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one. cMemoryOwn decides
  /// whether Dispose releases the native object: the parameterless and flag constructors pass true,
  /// while wrappers built by accessors in this code pass false.
  /// </summary>
  public SimulationController(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing controller reaches native code as a null pointer
  /// instead of throwing here; otherwise hands back the stored handle unchanged.
  /// </summary>
  public static HandleRef getCPtr(SimulationController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on this instance so two threads cannot release the native object twice.
  /// swigCMemOwn is cleared before release, so a repeated Dispose finds it false and does nothing.
  /// For a referenced class the native reference is dropped through unreference, and an access
  /// violation there is swallowed. Otherwise, if this wrapper owns the memory, a
  /// MethodAccessException is thrown, which skips both SuppressFinalize and the base Dispose below.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) { }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached only when nothing above threw; control then passes to agx.Referenced's own
      // Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Equality means the same native object, so two separate wrappers around one native pointer
  /// compare equal. The same reference, including both null, returns true first. If only one side
  /// is null the result is false. The casts to object keep the null test from recursing into this
  /// operator.
  /// </summary>
  public static bool operator ==(SimulationController a, SimulationController b) {
    if(ReferenceEquals(a, b)) {
      return true;
    }
    if(((object)a == null) || ((object)b == null)) {
      return false;
    }
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }

  public static bool operator !=(SimulationController a, SimulationController b) {
    return !(a == b);
  }


  /// <summary>
  /// Creates a new native controller and takes ownership (cMemoryOwn true), so Dispose on this
  /// wrapper is what releases it.
  /// </summary>
  public SimulationController() : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_0(), true) {
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point, so any argument left out takes the
  /// native side's default rather than a value chosen here.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer, ushort port, bool scan) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_1(enableRemoteCommandServer, port, scan), true) {
  }

  public SimulationController(bool enableRemoteCommandServer, ushort port) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_2(enableRemoteCommandServer, port), true) {
  }

  public SimulationController(bool enableRemoteCommandServer) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_3(enableRemoteCommandServer), true) {
  }

  /// <summary>
  /// Returns null when the native side reports no simulation; otherwise returns a non-owning
  /// wrapper, so disposing it never releases the simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationController_getSimulation__SWIG_0(swigCPtr);
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same wrapping as getSimulation: null for a zero pointer, otherwise a wrapper that does not own
  /// the journal.
  /// </summary>
  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationController_getJournal__SWIG_0(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    return ret;
  }

  public void clearSimulation() {
    agxSDKSWIGPINVOKE.SimulationController_clearSimulation(swigCPtr);
  }

  public void runLoop() {
    agxSDKSWIGPINVOKE.SimulationController_runLoop(swigCPtr);
  }

  public void stopRunLoop() {
    agxSDKSWIGPINVOKE.SimulationController_stopRunLoop(swigCPtr);
  }

  public void startRunLoopThread() {
    agxSDKSWIGPINVOKE.SimulationController_startRunLoopThread(swigCPtr);
  }

  public void play() {
    agxSDKSWIGPINVOKE.SimulationController_play(swigCPtr);
  }

  public void pause() {
    agxSDKSWIGPINVOKE.SimulationController_pause(swigCPtr);
  }

  /// <summary>
  /// singleStep() without an argument calls a separate entry point, so the asynchronous value it
  /// uses is the native default.
  /// </summary>
  public void singleStep(bool asynchronous) {
    agxSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_0(swigCPtr, asynchronous);
  }

  public void singleStep() {
    agxSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_1(swigCPtr);
  }

  public void setRepeat(bool repeat) {
    agxSDKSWIGPINVOKE.SimulationController_setRepeat(swigCPtr, repeat);
  }

  public bool getRepeat() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getRepeat(swigCPtr);
    return ret;
  }

  public void setRealTimeSync(bool realTime) {
    agxSDKSWIGPINVOKE.SimulationController_setRealTimeSync(swigCPtr, realTime);
  }

  public bool getRealTimeSync() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getRealTimeSync(swigCPtr);
    return ret;
  }

  public void setFrameStride(uint stride) {
    agxSDKSWIGPINVOKE.SimulationController_setFrameStride(swigCPtr, stride);
  }

  /// <summary>
  /// journalPath and sessionName are encoded to UTF-8 before the call. Once it returns, any
  /// exception recorded by the native side is rethrown here, so a pending error wins over the bool
  /// result.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene, attach);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overloads this one passes no strings and does not check for a pending native
  /// exception, so the bool is its only failure signal.
  /// </summary>
  public bool openJournal() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_4(swigCPtr);
    return ret;
  }

  public bool sanityCheck() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_sanityCheck(swigCPtr);
    return ret;
  }

  public void attach() {
    agxSDKSWIGPINVOKE.SimulationController_attach(swigCPtr);
  }

  /// <summary>
  /// The callback is handed over as its raw native pointer through getCPtr, and a native error
  /// raised while setting it is rethrown after the call.
  /// </summary>
  public void setDefaultSceneLoader(SWIGTYPE_p_Callback1T_agx__String_const_R_t callback) {
    agxSDKSWIGPINVOKE.SimulationController_setDefaultSceneLoader(swigCPtr, SWIGTYPE_p_Callback1T_agx__String_const_R_t.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both key and value are encoded to UTF-8. A native error is rethrown in place of returning the
  /// bool.
  /// </summary>
  public bool recordExtraData(string key, string value) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_recordExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key), agx.agxSWIG.StringToUtf8Bytes(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native string pointer is converted from UTF-8 before the pending-exception check,
  /// so the conversion runs even when the call then throws.
  /// </summary>
  public string retrieveExtraData(string key) {
    IntPtr _str = agxSDKSWIGPINVOKE.SimulationController_retrieveExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key));
    string ret = agx.agxSWIG.Utf8BytesToString(_str);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool truncate(uint firstFrameToRemove) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_truncate(swigCPtr, firstFrameToRemove);
    return ret;
  }

  public void setSaveSceneToDisk(bool flag) {
    agxSDKSWIGPINVOKE.SimulationController_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getSaveSceneToDisk(swigCPtr);
    return ret;
  }

  public void signalSceneChanged() {
    agxSDKSWIGPINVOKE.SimulationController_signalSceneChanged(swigCPtr);
  }

  public bool checkAndResetPlotSavedState() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_checkAndResetPlotSavedState(swigCPtr);
    return ret;
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    agxSDKSWIGPINVOKE.SimulationController_setEnableSimulationStatisticsListener(swigCPtr, flag);
  }

  public bool getEnableSimulationStatisticsListener() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getEnableSimulationStatisticsListener(swigCPtr);
    return ret;
  }

  /// <summary>
  /// sessionNames is passed by pointer rather than copied, so native code works on the caller's own
  /// vector; the bool is the native call's result.
  /// </summary>
  public bool listSessions(agx.NameVector sessionNames) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_listSessions(swigCPtr, agx.NameVector.getCPtr(sessionNames));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCurrentSessionName() {
    IntPtr _str = agxSDKSWIGPINVOKE.SimulationController_getCurrentSessionName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(_str);
    return ret;
  }

  public bool deleteSessionFromDisk(string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_deleteSessionFromDisk(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads map to separate native entry points. Omitted sessionName or journalPath take
  /// native defaults, and native errors are rethrown after the call.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool resumeRecording(string sessionName, string journalConfiguration) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_resumeRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// stopRecording() without an argument uses the native entry point's default for resetScene;
  /// neither overload checks for a pending native exception.
  /// </summary>
  public bool stopRecording(bool resetScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_0(swigCPtr, resetScene);
    return ret;
  }

  public bool stopRecording() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_1(swigCPtr);
    return ret;
  }

  public bool startTrack() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startTrack(swigCPtr);
    return ret;
  }

  public bool stopTrack() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopTrack(swigCPtr);
    return ret;
  }

  public bool isRecording() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_isRecording(swigCPtr);
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_isRunning(swigCPtr);
    return ret;
  }

  public bool renameRecording(string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_renameRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double setJournalFrequency(double freq) {
    double ret = agxSDKSWIGPINVOKE.SimulationController_setJournalFrequency(swigCPtr, freq);
    return ret;
  }

  public double getJournalFrequency() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getJournalFrequency(swigCPtr);
    return ret;
  }

  public uint getJournalStride() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getJournalStride(swigCPtr);
    return ret;
  }

  public uint getAccumulatedNumFrames() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getAccumulatedNumFrames(swigCPtr);
    return ret;
  }

  public uint getNumQueuedFrames() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getNumQueuedFrames(swigCPtr);
    return ret;
  }

  public uint getNumCachedFrames() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getNumCachedFrames(swigCPtr);
    return ret;
  }

  public bool copyRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_copyRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_transferRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The frame index or time is passed through as given, with no range check on this side; the bool
  /// result comes straight from native code.
  /// </summary>
  public bool jumpToFrame(uint frame) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_jumpToFrame(swigCPtr, frame);
    return ret;
  }

  public bool jumpToTime(double time) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_jumpToTime(swigCPtr, time);
    return ret;
  }

  public double getTime() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getTime(swigCPtr);
    return ret;
  }

  public uint getCurrentFrameIndex() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getCurrentFrameIndex(swigCPtr);
    return ret;
  }

  public double getFirstFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getFirstFrameTimeStamp(swigCPtr);
    return ret;
  }

  public double getLastFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getLastFrameTimeStamp(swigCPtr);
    return ret;
  }

  public uint getFirstFrameIndex() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getFirstFrameIndex(swigCPtr);
    return ret;
  }

  public uint getLastFrameIndex() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getLastFrameIndex(swigCPtr);
    return ret;
  }

  public uint getNumFrames() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_getNumFrames(swigCPtr);
    return ret;
  }

  public ushort getPort() {
    ushort ret = agxSDKSWIGPINVOKE.SimulationController_getPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As with stopRecording, the overload without arguments relies on the native default for
  /// resetScene.
  /// </summary>
  public bool endPlayback(bool resetScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_0(swigCPtr, resetScene);
    return ret;
  }

  public bool endPlayback() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each register method passes the callback as a native pointer and stores no managed reference
  /// to it, so keeping the wrapper alive while it is registered is up to the caller.
  /// </summary>
  public void registerStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerPlaySignalCallback(CallbackWrapper callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
  }

  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
  }

  /// <summary>
  /// Only step callbacks have an unregister method in this class; it takes the same
  /// CallbackWrapper_Real type that registerStepSignalCallback accepts.
  /// </summary>
  public void unregisterStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
  }

  /// <summary>
  /// This wrapper neither tracks nor pairs requestExclusiveAccess and relinquishExclusiveAccess, so
  /// any pairing is left to the caller and to native code.
  /// </summary>
  public void requestExclusiveAccess() {
    agxSDKSWIGPINVOKE.SimulationController_requestExclusiveAccess(swigCPtr);
  }

  public void relinquishExclusiveAccess() {
    agxSDKSWIGPINVOKE.SimulationController_relinquishExclusiveAccess(swigCPtr);
  }

  /// <summary>
  /// The shorter overloads call their own entry points, so an omitted port or scan flag takes the
  /// native default.
  /// </summary>
  public void setupRemoteCommandServer(ushort port, bool scan) {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
  }

  public void setupRemoteCommandServer(ushort port) {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
  }

  public void setupRemoteCommandServer() {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_2(swigCPtr);
  }

  /// <summary>
  /// All three vectors are passed by pointer, so native code works on the caller's own containers;
  /// errors come back through the pending-exception check rather than the bool.
  /// </summary>
  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals, RealStdVector depths) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals), RealStdVector.getCPtr(depths));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateDirectSolvedContacts() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_calculateDirectSolvedContacts(swigCPtr);
    return ret;
  }

}

}
