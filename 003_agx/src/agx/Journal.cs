/*
 * Wraps a native journal object in a managed class, so each method turns its arguments into native
 * form and forwards the call to a matching agxSWIGPINVOKE entry point keyed by the swigCPtr
 * handle. Strings go across as UTF-8 bytes, enums as ints, and other wrapper objects as raw
 * handles from their static getCPtr. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it as a managed exception. Returned native objects
 * are wrapped as owning (true) or non-owning (false), and most pointer returns map IntPtr.Zero to
 * null. The nested Converter stores conversion settings on its own native object and runs them
 * with execute, and SessionHeader exposes per-session fields as properties.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Managed handle for one native journal, built on agx.Referenced, so release goes through
/// unreference when isReferencedClass() reports true.
/// </summary>
public class Journal : agx.Referenced {
  /// <summary>
  /// Raw pointer to the native journal as this class sees it; HandleRef keeps this wrapper from
  /// being collected while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by Journal_SWIGUpcast, which may differ from cPtr, so
  /// this class keeps the original cPtr for its own calls; cMemoryOwn decides whether Dispose
  /// releases the native object.
  /// </summary>
  public Journal(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Journal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The wrapper is fully constructed before the pending-exception check, so a native failure
  /// during creation surfaces as an exception thrown from this constructor; the enum is sent as its
  /// int value, e.g. HDF5 becomes 1.
  /// </summary>
  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat, bool loadPlotFromJournal) : this(agxSWIGPINVOKE.new_Journal__SWIG_0(agxSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat, loadPlotFromJournal), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form but calls new_Journal__SWIG_1, leaving the plot-loading choice
  /// to the native side.
  /// </summary>
  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat) : this(agxSWIGPINVOKE.new_Journal__SWIG_1(agxSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the disk path is sent; the archive format is left to the native default overload
  /// new_Journal__SWIG_2.
  /// </summary>
  public Journal(string diskPath) : this(agxSWIGPINVOKE.new_Journal__SWIG_2(agxSWIG.StringToUtf8Bytes(diskPath)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper with no path; this constructor performs no pending-exception check.
  /// </summary>
  public Journal() : this(agxSWIGPINVOKE.new_Journal__SWIG_3(), true) {
  }

  /// <summary>
  /// A null journal yields a zero handle rather than throwing, so methods that take a Journal pass
  /// a null pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(Journal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) keeps two threads from releasing the same native object at once, and ownership is
  /// cleared before release so that a second Dispose call skips the release step.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // An AccessViolationException from unreference is caught and dropped, so Dispose still goes
      // on to SuppressFinalize and base.Dispose.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // For an owned, non-referenced object the flag is cleared and then a MethodAccessException
        // is thrown, which leaves the method before the two calls after this branch; because the
        // flag is already false, a repeated Dispose does not throw again.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Stops the finalizer from running Dispose a second time once release has been handled here.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string getName() {
    // The native string pointer is turned back into a managed string by reading it as UTF-8.
    IntPtr retStringPtr = agxSWIGPINVOKE.Journal_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(retStringPtr);
    return ret;
  }

  public string getDiskPath() {
    IntPtr retStringPtr = agxSWIGPINVOKE.Journal_getDiskPath(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(retStringPtr);
    return ret;
  }

  /// <summary>
  /// Static, so no journal instance is needed; converts the archive at sourcePath into targetFormat
  /// at targetPath, and expand is forwarded as given.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat, bool expand) {
    agxSWIGPINVOKE.Journal_convert__SWIG_0(agxSWIG.StringToUtf8Bytes(targetPath), agxSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat, expand);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same conversion without the expand argument, using the native overload
  /// Journal_convert__SWIG_1.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat) {
    agxSWIGPINVOKE.Journal_convert__SWIG_1(agxSWIG.StringToUtf8Bytes(targetPath), agxSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal.ArchiveFormat getArchiveFormat() {
    // The native int is cast straight to the enum, so a value outside 0 to 2 still yields an
    // ArchiveFormat with no named member.
    Journal.ArchiveFormat ret = (Journal.ArchiveFormat)agxSWIGPINVOKE.Journal_getArchiveFormat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Members are sent as their positions: AUTO is 0, HDF5 is 1 and CUSTOM is 2; reordering them
  /// changes the ints the native side receives.
  /// </summary>
  public enum ArchiveFormat {
    AUTO,
    HDF5,
    CUSTOM
  }

  public bool jumpToFrame(uint frameIndex) {
    // The bool result comes straight from native code; this wrapper does no range check on
    // frameIndex.
    bool ret = agxSWIGPINVOKE.Journal_jumpToFrame(swigCPtr, frameIndex);
    return ret;
  }

  public bool jumpToTime(double time) {
    // Time is passed through as a double with no check on the managed side.
    bool ret = agxSWIGPINVOKE.Journal_jumpToTime(swigCPtr, time);
    return ret;
  }

  public bool sanityCheck(agxSDK.Simulation simulation, JournalArchive.Session session) {
    // Null simulation or session arguments become zero handles through their getCPtr methods
    // rather than throwing here.
    bool ret = agxSWIGPINVOKE.Journal_sanityCheck(swigCPtr, agxSDK.Simulation.getCPtr(simulation), JournalArchive.Session.getCPtr(session));
    return ret;
  }

  public void attach(agxSDK.Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache, bool passive) {
    // Each attach overload maps to its own native entry point; the shorter forms leave frameCache
    // and passive to the native defaults, and mode is sent as its int value, e.g. PLAYBACK becomes
    // 1.
    agxSWIGPINVOKE.Journal_attach__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache), passive);
  }

  public void attach(agxSDK.Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache) {
    agxSWIGPINVOKE.Journal_attach__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache));
  }

  public void attach(agxSDK.Simulation simulation, Journal.Mode mode) {
    agxSWIGPINVOKE.Journal_attach__SWIG_2(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode);
  }

  public void detach() {
    // Calls native detach on this journal; no pending-exception check follows.
    agxSWIGPINVOKE.Journal_detach(swigCPtr);
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulation__SWIG_0(swigCPtr);
    // The simulation is wrapped as non-owning, so disposing the returned object does not release
    // the native simulation; a zero pointer gives null.
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

  public void setMode(Journal.Mode mode) {
    // Mode is sent as an int, so INVALID goes across as -1.
    agxSWIGPINVOKE.Journal_setMode(swigCPtr, (int)mode);
  }

  public Journal.Mode getMode() {
    Journal.Mode ret = (Journal.Mode)agxSWIGPINVOKE.Journal_getMode(swigCPtr);
    return ret;
  }

  public bool loadConfiguration(string configurationFilePath) {
    // The path is sent as UTF-8; a native error is rethrown here, otherwise the bool from native
    // code is returned.
    bool ret = agxSWIGPINVOKE.Journal_loadConfiguration(swigCPtr, agxSWIG.StringToUtf8Bytes(configurationFilePath));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addDataBinding(agxObject arg0, bool recursive) {
    // recursive is forwarded as given; the single-argument overload below leaves it to the native
    // default.
    agxSWIGPINVOKE.Journal_addDataBinding__SWIG_0(swigCPtr, agxObject.getCPtr(arg0), recursive);
  }

  public void addDataBinding(agxObject arg0) {
    agxSWIGPINVOKE.Journal_addDataBinding__SWIG_1(swigCPtr, agxObject.getCPtr(arg0));
  }

  public bool removeDataBinding(agxObject arg0) {
    // Returns the native bool; nothing on the managed side is changed.
    bool ret = agxSWIGPINVOKE.Journal_removeDataBinding(swigCPtr, agxObject.getCPtr(arg0));
    return ret;
  }

  public void clearDataBindings() {
    agxSWIGPINVOKE.Journal_clearDataBindings(swigCPtr);
  }

  public void startRecordingAtTime(double time) {
    agxSWIGPINVOKE.Journal_startRecordingAtTime(swigCPtr, time);
  }

  public void flush(bool force) {
    agxSWIGPINVOKE.Journal_flush__SWIG_0(swigCPtr, force);
  }

  public void flush() {
    agxSWIGPINVOKE.Journal_flush__SWIG_1(swigCPtr);
  }

  public void setExceptionHandler(SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t handler) {
    // Only the handler's handle is passed, so the native side refers to the handler object rather
    // than to a managed delegate.
    agxSWIGPINVOKE.Journal_setExceptionHandler(swigCPtr, SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t.getCPtr(handler));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t getExceptionHandler() {
    // Wrapped as non-owning with no zero check, so this returns a wrapper object even when the
    // native pointer is zero.
    SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t ret = new SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t(agxSWIGPINVOKE.Journal_getExceptionHandler(swigCPtr), false);
    return ret;
  }

  public JournalArchive getFileJournal() {
    // Non-owning wrapper, so the archive stays owned by native code; a zero pointer gives null.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileJournal(swigCPtr);
    JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t getSessions() {
    // Non-owning wrapper with no zero check; the table is read in place rather than copied into
    // managed collections.
    SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(agxSWIGPINVOKE.Journal_getSessions(swigCPtr), false);
    return ret;
  }

  public JournalArchive.Session loadNewestSession() {
    // A zero pointer gives null; the session is wrapped as non-owning.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_loadNewestSession(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    return ret;
  }

  public JournalArchive.Session getSession(string name) {
    // The session wrapper is built before the pending-exception check, so when an exception is
    // pending the wrapper is discarded and the exception is thrown instead.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSession(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JournalArchive.Session createNewSession() {
    // The unnamed overload has no pending-exception check, unlike the named one below.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_createNewSession__SWIG_0(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    return ret;
  }

  public JournalArchive.Session createNewSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_createNewSession__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JournalArchive.Session setCurrentSession(string sessionName, bool saveSceneOnNextPreTick) {
    // The by-name overloads return the resulting session as a non-owning wrapper, or null for a
    // zero pointer; the overloads taking a Session return nothing.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName), saveSceneOnNextPreTick);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JournalArchive.Session setCurrentSession(string sessionName) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentSession(JournalArchive.Session session, bool saveSceneOnNextPreTick) {
    // A null session becomes a zero handle; saveSceneOnNextPreTick is forwarded as given.
    agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_2(swigCPtr, JournalArchive.Session.getCPtr(session), saveSceneOnNextPreTick);
  }

  public void setCurrentSession(JournalArchive.Session session) {
    agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_3(swigCPtr, JournalArchive.Session.getCPtr(session));
  }

  public JournalArchive.Session getCurrentSession() {
    // Non-owning wrapper; a zero pointer gives null.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getCurrentSession(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    return ret;
  }

  public bool renameCurrentSession(string newName) {
    // Returns the native bool after rethrowing any pending native error.
    bool ret = agxSWIGPINVOKE.Journal_renameCurrentSession(swigCPtr, agxSWIG.StringToUtf8Bytes(newName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSession(string sessionName) {
    // Same pattern as renameCurrentSession: the pending-exception check runs before the bool is
    // returned.
    bool ret = agxSWIGPINVOKE.Journal_removeSession(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__FrameRef readFrameWithIndex(uint index) {
    // Unlike the other getters, the frame is wrapped as owning (true), so disposing the returned
    // FrameRef releases it.
    SWIGTYPE_p_agxData__FrameRef ret = new SWIGTYPE_p_agxData__FrameRef(agxSWIGPINVOKE.Journal_readFrameWithIndex(swigCPtr, index), true);
    return ret;
  }

  public SWIGTYPE_p_agxData__FrameRef readFrameAtTime(double time) {
    // Owning wrapper as in readFrameWithIndex, located by time rather than by index.
    SWIGTYPE_p_agxData__FrameRef ret = new SWIGTYPE_p_agxData__FrameRef(agxSWIGPINVOKE.Journal_readFrameAtTime(swigCPtr, time), true);
    return ret;
  }

  public SWIGTYPE_p_agxData__Track getTrack() {
    // Non-owning wrapper for the native track; a zero pointer gives null.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getTrack__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__Track ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Track(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameReader getSimulationReader() {
    // Reader and writer getters all follow one pattern: a non-owning wrapper, or null when the
    // native pointer is zero.
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulationReader__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameReader(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter getSimulationWriter() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulationWriter__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameWriter(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameReader getFileReader() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileReader__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameWriter getFileWriter() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileWriter__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    return ret;
  }

  public void setSceneLoader(SWIGTYPE_p_Callback1T_agx__String_const_R_t loader) {
    agxSWIGPINVOKE.Journal_setSceneLoader(swigCPtr, SWIGTYPE_p_Callback1T_agx__String_const_R_t.getCPtr(loader));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool findNewestSession(string diskPath, SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t journal, SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t session) {
    // Static; the handles of the two ref_ptr wrappers are passed alongside the path, and the bool
    // is the only value returned directly.
    bool ret = agxSWIGPINVOKE.Journal_findNewestSession(agxSWIG.StringToUtf8Bytes(diskPath), SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t.getCPtr(journal), SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void attachStandalone(SWIGTYPE_p_agxData__FrameReader input, SWIGTYPE_p_agxData__FrameWriter output) {
    // Both handles are passed as given; a null reader or writer becomes a zero handle.
    agxSWIGPINVOKE.Journal_attachStandalone(swigCPtr, SWIGTYPE_p_agxData__FrameReader.getCPtr(input), SWIGTYPE_p_agxData__FrameWriter.getCPtr(output));
  }

  public void saveScene() {
    // Calls native saveScene directly; compare setCurrentSession, whose flag only arranges a save
    // on the next pre-tick.
    agxSWIGPINVOKE.Journal_saveScene(swigCPtr);
  }

  public void setSaveSceneToDisk(bool flag) {
    // Sets the native flag read back by getSaveSceneToDisk.
    agxSWIGPINVOKE.Journal_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSWIGPINVOKE.Journal_getSaveSceneToDisk(swigCPtr);
    return ret;
  }

  /// <summary>
  /// INVALID is -1, and RECORD and PLAYBACK follow at 0 and 1; these ints cross to native code
  /// through attach and setMode.
  /// </summary>
  public enum Mode {
    INVALID = -1,
    RECORD,
    PLAYBACK
  }

  /// <summary>
  /// Separate disposable wrapper for a native converter; it tracks its own pointer and ownership
  /// instead of inheriting them from Journal.
  /// </summary>
  public class Converter : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// swigCMemOwn records whether this wrapper must delete the native converter.
    /// </summary>
    public Converter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Creates a native converter that this wrapper owns.
    /// </summary>
    public Converter() : this(agxSWIGPINVOKE.new_Journal_Converter(), true) {
    }

    public static HandleRef getCPtr(Journal.Converter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer calls Dispose, so an undisposed owning wrapper still releases its native
    /// converter when collected.
    /// </summary>
    ~Converter() {
      Dispose();
    }

    /// <summary>
    /// Same locking and flag-first order as Journal.Dispose, except that a non-referenced converter
    /// is deleted through delete_Journal_Converter instead of throwing.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_Journal_Converter(swigCPtr);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public void execute() {
      // The setters below write to this same native converter, so values set on it are in place
      // before execute is called.
      agxSWIGPINVOKE.Journal_Converter_execute(swigCPtr);
    }

    /// <summary>
    /// Each get creates a new owning wrapper, so every read yields an object the caller should
    /// dispose; the setter passes the value's handle to native code.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_unsigned_int_t progressEvent { 
      get {
        SWIGTYPE_p_agx__Event1T_unsigned_int_t ret = new SWIGTYPE_p_agx__Event1T_unsigned_int_t(agxSWIGPINVOKE.Journal_Converter_progressEvent_get(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
      set {
        agxSWIGPINVOKE.Journal_Converter_progressEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_unsigned_int_t.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
    }

    /// <summary>
    /// The getter returns a non-owning wrapper, or null for a zero pointer; the setter sends the
    /// value's handle and performs no exception check.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t sessionStartEvent {
      set {
        agxSWIGPINVOKE.Journal_Converter_sessionStartEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_sessionStartEvent_get(swigCPtr);
        SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same shape as sessionStartEvent, backed by the sessionEnd native accessors.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t sessionEndEvent {
      set {
        agxSWIGPINVOKE.Journal_Converter_sessionEndEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_sessionEndEvent_get(swigCPtr);
        SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t(cPtr, false);
        return ret;
      } 
    }

    public void setSourcePath(string path) {
      // The path is sent as UTF-8, and a native error is rethrown.
      agxSWIGPINVOKE.Journal_Converter_setSourcePath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTargetPath(string path) {
      agxSWIGPINVOKE.Journal_Converter_setTargetPath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTargetFormat(Journal.ArchiveFormat format) {
      // Sent as the enum's int, e.g. CUSTOM becomes 2.
      agxSWIGPINVOKE.Journal_Converter_setTargetFormat(swigCPtr, (int)format);
    }

    public void setExpand(bool expand) {
      agxSWIGPINVOKE.Journal_Converter_setExpand(swigCPtr, expand);
    }

    public void setStartTime(double startTime) {
      // Start and end times are passed as doubles; no ordering between them is enforced on the
      // managed side.
      agxSWIGPINVOKE.Journal_Converter_setStartTime(swigCPtr, startTime);
    }

    public void setEndTime(double endTime) {
      agxSWIGPINVOKE.Journal_Converter_setEndTime(swigCPtr, endTime);
    }

    public void setFrameStride(uint stride) {
      // Stride is a uint, so negative values cannot be passed from here.
      agxSWIGPINVOKE.Journal_Converter_setFrameStride(swigCPtr, stride);
    }

    public void extractScene(string session) {
      // Takes a session name and rethrows any native error.
      agxSWIGPINVOKE.Journal_Converter_extractScene(swigCPtr, agxSWIG.StringToUtf8Bytes(session));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getSourcePath() {
      // Reads the native string back as UTF-8, as the other string getters do.
      IntPtr retStringPtr = agxSWIGPINVOKE.Journal_Converter_getSourcePath(swigCPtr);
      string ret = agxSWIG.Utf8BytesToString(retStringPtr);
      return ret;
    }

    public string getTargetPath() {
      IntPtr retStringPtr = agxSWIGPINVOKE.Journal_Converter_getTargetPath(swigCPtr);
      string ret = agxSWIG.Utf8BytesToString(retStringPtr);
      return ret;
    }

    public Journal.ArchiveFormat getTargetFormat() {
      // The native int is cast to ArchiveFormat without validation.
      Journal.ArchiveFormat ret = (Journal.ArchiveFormat)agxSWIGPINVOKE.Journal_Converter_getTargetFormat(swigCPtr);
      return ret;
    }

    public bool getExpand() {
      bool ret = agxSWIGPINVOKE.Journal_Converter_getExpand(swigCPtr);
      return ret;
    }

    public double getStartTime() {
      double ret = agxSWIGPINVOKE.Journal_Converter_getStartTime(swigCPtr);
      return ret;
    }

    public double getEndTime() {
      double ret = agxSWIGPINVOKE.Journal_Converter_getEndTime(swigCPtr);
      return ret;
    }

    public uint getFrameStride() {
      uint ret = agxSWIGPINVOKE.Journal_Converter_getFrameStride(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Wraps one native session header with the same ownership and disposal pattern as Converter.
    /// </summary>
    public class SessionHeader : CSBase, IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// swigCMemOwn decides whether Dispose deletes the native header.
      /// </summary>
      public SessionHeader(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public SessionHeader() : this(agxSWIGPINVOKE.new_Journal_Converter_SessionHeader(), true) {
      }

      public static HandleRef getCPtr(Journal.Converter.SessionHeader obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// The finalizer routes through Dispose, which clears ownership so the native header is
      /// deleted once.
      /// </summary>
      ~SessionHeader() {
        Dispose();
      }

      /// <summary>
      /// A non-referenced owned header is freed with delete_Journal_Converter_SessionHeader.
      /// </summary>
      public virtual void Dispose() {
        lock(this) {
          if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) {
              }
            }
          } else {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              agxSWIGPINVOKE.delete_Journal_Converter_SessionHeader(swigCPtr);
            }
          }
          GC.SuppressFinalize(this);
          base.Dispose();
        }
      }

      /// <summary>
      /// Both accessors check for a pending native error; the getter checks before converting the
      /// returned pointer to a string.
      /// </summary>
      public string name {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_name_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr retStringPtr = agxSWIGPINVOKE.Journal_Converter_SessionHeader_name_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          string ret = agxSWIG.Utf8BytesToString(retStringPtr);
          return ret;
        } 
      }

      /// <summary>
      /// startFrame and endFrame are uints.
      /// </summary>
      public uint startFrame {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_get(swigCPtr);
          return ret;
        } 
      }

      public uint endFrame {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// startTime and endTime are doubles passed through without checks.
      /// </summary>
      public double startTime {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_set(swigCPtr, value);
        } 
        get {
          double ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_get(swigCPtr);
          return ret;
        } 
      }

      public double endTime {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_set(swigCPtr, value);
        } 
        get {
          double ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// The stride stored on the header, a uint like Converter.setFrameStride.
      /// </summary>
      public uint stride {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_stride_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_stride_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// String field with the same UTF-8 and exception handling as name.
      /// </summary>
      public string versionName {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr retStringPtr = agxSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          string ret = agxSWIG.Utf8BytesToString(retStringPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Numeric uint version, kept apart from the versionName string above.
      /// </summary>
      public uint version {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_version_set(swigCPtr, value);
        } 
        get {
          uint ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_version_get(swigCPtr);
          return ret;
        } 
      }

    }

  }

}

}
