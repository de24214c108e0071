/*
 * Wraps a native journal object behind a managed handle and forwards each call through
 * telvaVoPINVOKE, with strings converted to and from UTF-8 buffers by telvaVo. The public
 * constructors create the native object and take ownership of it. Dispose, which the finalizer
 * also runs, deletes an owned object once and then zeroes the handle. Attach, mode, session and
 * frame-navigation calls all act on the one pointer held in swigCPtr. Returned native objects are
 * wrapped without ownership, and a zero pointer comes back as null where the wrapper checks for
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Journal : Referenced {
  /// <summary>
  /// Native pointer used by every Journal call; it becomes IntPtr.Zero after Dispose. HandleRef
  /// keeps this wrapper reachable until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Journal_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one. cMemoryOwn decides whether Dispose deletes the native journal.
  /// </summary>
  internal Journal(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Journal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null journal maps to a zero handle, so native code receives a null pointer and no exception
  /// is raised here.
  /// </summary>
  internal static HandleRef getCPtr(Journal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose path, so an owned journal that was never disposed explicitly is still
  /// released during finalization.
  /// </summary>
  ~Journal() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_Journal and the handle is zeroed afterwards, so any
        // later Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Journal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is no longer needed once the handle is released; base.Dispose then releases
      // the Referenced part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Cast to int when passed to native code (AUTO 0, HDF5 1, CUSTOM 2). The constructor, convert
  /// and getArchiveFormat all rely on these numeric values.
  /// </summary>
  public enum ArchiveFormat {
    AUTO = 0,
    HDF5,
    CUSTOM
  }

  /// <summary>
  /// INVALID is -1, RECORD 0 and PLAYBACK 1. attach, setMode and getMode cast these to and from
  /// int.
  /// </summary>
  public enum Mode {
    INVALID = -1,
    RECORD = 0,
    PLAYBACK
  }

  /// <summary>
  /// Creates a native journal at diskPath with the given format and takes ownership of it. A native
  /// error is rethrown once construction returns.
  /// </summary>
  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat) : this(telvaVoPINVOKE.new_Journal__SWIG_0(telvaVo.StringToUtf8Bytes(diskPath), (int)archiveFormat), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal(string diskPath) : this(telvaVoPINVOKE.new_Journal__SWIG_1(telvaVo.StringToUtf8Bytes(diskPath)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overloads above, this one is not followed by a pending-exception check.
  /// </summary>
  public Journal() : this(telvaVoPINVOKE.new_Journal__SWIG_2(), true) {
  }

  public string getName() {
    IntPtr ret = telvaVoPINVOKE.Journal_getName(swigCPtr);
    // Decodes the returned UTF-8 buffer into a managed string; getDiskPath works the same way.
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  public string getDiskPath() {
    IntPtr ret = telvaVoPINVOKE.Journal_getDiskPath(swigCPtr);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  /// <summary>
  /// Static, so it needs no journal instance. Both paths go to native code as UTF-8 and the format
  /// goes as its int value.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat) {
    telvaVoPINVOKE.Journal_convert(telvaVo.StringToUtf8Bytes(targetPath), telvaVo.StringToUtf8Bytes(sourcePath), (int)targetFormat);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal.ArchiveFormat getArchiveFormat() {
    // Casting an int outside 0 to 2 yields an unnamed enum value rather than an exception.
    Journal.ArchiveFormat ret = (Journal.ArchiveFormat)telvaVoPINVOKE.Journal_getArchiveFormat(swigCPtr);
    return ret;
  }

  public bool jumpToFrame(ulong frameIndex) {
    // Returns the native result flag unchanged; jumpToTime does the same for a time value.
    bool ret = telvaVoPINVOKE.Journal_jumpToFrame(swigCPtr, frameIndex);
    return ret;
  }

  public bool jumpToTime(double time) {
    bool ret = telvaVoPINVOKE.Journal_jumpToTime(swigCPtr, time);
    return ret;
  }

  public bool sanityCheck(SWIGTYPE_p_agxSDK__Simulation simulation, SWIGTYPE_p_agxData__JournalArchive__Session session) {
    // A null simulation or session becomes a zero pointer through its getCPtr.
    bool ret = telvaVoPINVOKE.Journal_sanityCheck(swigCPtr, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// frameCache is forwarded as a native track pointer; the two-argument overload below calls a
  /// different native entry point without it.
  /// </summary>
  public void attach(SWIGTYPE_p_agxSDK__Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache) {
    telvaVoPINVOKE.Journal_attach__SWIG_0(swigCPtr, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache));
  }

  public void attach(SWIGTYPE_p_agxSDK__Simulation simulation, Journal.Mode mode) {
    telvaVoPINVOKE.Journal_attach__SWIG_1(swigCPtr, SWIGTYPE_p_agxSDK__Simulation.getCPtr(simulation), (int)mode);
  }

  public void detach() {
    telvaVoPINVOKE.Journal_detach(swigCPtr);
  }

  public void setMode(Journal.Mode mode) {
    telvaVoPINVOKE.Journal_setMode(swigCPtr, (int)mode);
  }

  public Journal.Mode getMode() {
    Journal.Mode ret = (Journal.Mode)telvaVoPINVOKE.Journal_getMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native failure while loading surfaces here as a rethrown exception.
  /// </summary>
  public void loadConfiguration(string configurationFilePath) {
    telvaVoPINVOKE.Journal_loadConfiguration(swigCPtr, telvaVo.StringToUtf8Bytes(configurationFilePath));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The binding object is passed by handle. removeDataBinding returns the native bool result for
  /// the same kind of handle.
  /// </summary>
  public void addDataBinding(agxObject arg0) {
    telvaVoPINVOKE.Journal_addDataBinding(swigCPtr, agxObject.getCPtr(arg0));
  }

  public bool removeDataBinding(agxObject arg0) {
    bool ret = telvaVoPINVOKE.Journal_removeDataBinding(swigCPtr, agxObject.getCPtr(arg0));
    return ret;
  }

  /// <summary>
  /// force is passed through unchanged; the parameterless overload calls its own native entry
  /// point.
  /// </summary>
  public void flush(bool force) {
    telvaVoPINVOKE.Journal_flush__SWIG_0(swigCPtr, force);
  }

  public void flush() {
    telvaVoPINVOKE.Journal_flush__SWIG_1(swigCPtr);
  }

  public void setExceptionHandler(SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t handler) {
    telvaVoPINVOKE.Journal_setExceptionHandler(swigCPtr, SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t.getCPtr(handler));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t getExceptionHandler() {
    // Wrapped without ownership and without a null check, so a zero native pointer still yields a
    // non-null wrapper.
    SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t ret = new SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t(telvaVoPINVOKE.Journal_getExceptionHandler(swigCPtr), false);
    return ret;
  }

  public JournalArchive getFileJournal() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getFileJournal(swigCPtr);
    // The archive wrapper does not own the native archive, so its Dispose takes the branch that
    // only zeroes the handle.
    JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session loadNewestSession() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_loadNewestSession(swigCPtr);
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session getSession(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getSession(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    // The pending exception is checked after wrapping, so on a native error the wrapper built
    // above is discarded and the exception is thrown instead.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session createNewSession() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_createNewSession__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session createNewSession(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Journal_createNewSession__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session setCurrentSession(string sessionName, bool saveSceneOnNextPreTick) {
    // saveSceneOnNextPreTick is forwarded as given; the one-argument overload below calls a
    // separate native entry point without it.
    IntPtr cPtr = telvaVoPINVOKE.Journal_setCurrentSession__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName), saveSceneOnNextPreTick);
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session setCurrentSession(string sessionName) {
    IntPtr cPtr = telvaVoPINVOKE.Journal_setCurrentSession__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName));
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads taking a session object return nothing and, unlike the name-based ones, do no
  /// pending-exception check.
  /// </summary>
  public void setCurrentSession(SWIGTYPE_p_agxData__JournalArchive__Session session, bool saveSceneOnNextPreTick) {
    telvaVoPINVOKE.Journal_setCurrentSession__SWIG_2(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), saveSceneOnNextPreTick);
  }

  public void setCurrentSession(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    telvaVoPINVOKE.Journal_setCurrentSession__SWIG_3(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session getCurrentSession() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getCurrentSession(swigCPtr);
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native bool, but a native exception takes precedence over it.
  /// </summary>
  public bool renameCurrentSession(string newName) {
    bool ret = telvaVoPINVOKE.Journal_renameCurrentSession(swigCPtr, telvaVo.StringToUtf8Bytes(newName));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSession(string sessionName) {
    bool ret = telvaVoPINVOKE.Journal_removeSession(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__Track getTrack() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getTrack(swigCPtr);
    SWIGTYPE_p_agxData__Track ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Track(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each reader and writer accessor below wraps the native pointer without ownership and returns
  /// null when the native side returns zero.
  /// </summary>
  public SWIGTYPE_p_agxSDK__SimulationFrameReader getSimulationReader() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getSimulationReader(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameReader(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter getSimulationWriter() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getSimulationWriter(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameWriter(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameReader getFileReader() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getFileReader(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameWriter getFileWriter() {
    IntPtr cPtr = telvaVoPINVOKE.Journal_getFileWriter(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    return ret;
  }

  public void setSceneLoader(SWIGTYPE_p_Callback1T_agx__String_const_R_t loader) {
    telvaVoPINVOKE.Journal_setSceneLoader(swigCPtr, SWIGTYPE_p_Callback1T_agx__String_const_R_t.getCPtr(loader));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static. The journal and session arguments are passed as handles to native reference-pointer
  /// objects, and the native bool result is returned after the exception check.
  /// </summary>
  public static bool findNewestSession(string diskPath, SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t journal, SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t session) {
    bool ret = telvaVoPINVOKE.Journal_findNewestSession(telvaVo.StringToUtf8Bytes(diskPath), SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t.getCPtr(journal), SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t.getCPtr(session));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connects an explicit frame reader and writer instead of a simulation; either one becomes a
  /// zero pointer if null.
  /// </summary>
  public void attachStandalone(SWIGTYPE_p_agxData__FrameReader input, SWIGTYPE_p_agxData__FrameWriter output) {
    telvaVoPINVOKE.Journal_attachStandalone(swigCPtr, SWIGTYPE_p_agxData__FrameReader.getCPtr(input), SWIGTYPE_p_agxData__FrameWriter.getCPtr(output));
  }

  public void saveScene() {
    telvaVoPINVOKE.Journal_saveScene(swigCPtr);
  }

  /// <summary>
  /// The flag is stored natively and read back by getSaveSceneToDisk.
  /// </summary>
  public void setSaveSceneToDisk(bool flag) {
    telvaVoPINVOKE.Journal_setSaveSceneToDisk(swigCPtr, flag);
  }

  public bool getSaveSceneToDisk() {
    bool ret = telvaVoPINVOKE.Journal_getSaveSceneToDisk(swigCPtr);
    return ret;
  }
}

}
