/*
 * Wraps a native journal stored on disk and opened by path. Instances forward swigCPtr to native
 * calls that create, look up, remove and rename sessions, report paths, and create frame readers
 * and writers. Session, reader and writer wrappers are built with ownership false, so this class
 * never frees them, and a null native pointer comes back as null. Native errors raised during a
 * call are held pending and rethrown once the call returns. Disposing a wrapper that owns its
 * native object throws instead of deleting it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Hdf5Journal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides which branch Dispose takes: true leads to the throwing path, false only
  /// clears the handle.
  /// </summary>
  internal Hdf5Journal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Hdf5Journal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the throw, so a second Dispose call skips the throw, zeroes the
  /// handle and suppresses finalization. The class declares no finalizer, so only explicit calls
  /// reach this method.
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

  /// <summary>
  /// Static check that needs no open journal; the path is passed to native code as UTF-8 bytes.
  /// </summary>
  public static bool isHdf5Journal(string path) {
    bool ret = telvaVoPINVOKE.Hdf5Journal_isHdf5Journal(telvaVo.StringToUtf8Bytes(path));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership is set to true here, so disposing an instance made this way takes the throwing
  /// branch of Dispose. The pending-exception check runs after the wrapper already holds the
  /// returned pointer.
  /// </summary>
  public Hdf5Journal(string diskPath) : this(telvaVoPINVOKE.new_Hdf5Journal(telvaVo.StringToUtf8Bytes(diskPath)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_JournalArchive__Session createNewSession(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Hdf5Journal_createNewSession(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    // Built with ownership false, so disposing this session wrapper never deletes the native
    // session.
    SWIGTYPE_p_JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__Hdf5Journal__Session createNewHdf5Session(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Hdf5Journal_createNewHdf5Session(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__Hdf5Journal__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Hdf5Journal__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__Hdf5Journal__Session getHdf5Session(string name) {
    IntPtr cPtr = telvaVoPINVOKE.Hdf5Journal_getHdf5Session(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__Hdf5Journal__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Hdf5Journal__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike renameSession, this call does not check for a pending native exception afterwards.
  /// </summary>
  public virtual bool removeSession(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    bool ret = telvaVoPINVOKE.Hdf5Journal_removeSession(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    return ret;
  }

  public virtual bool renameSession(SWIGTYPE_p_agxData__JournalArchive__Session session, string newName) {
    bool ret = telvaVoPINVOKE.Hdf5Journal_renameSession(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), telvaVo.StringToUtf8Bytes(newName));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four getCustomFilesPath overloads maps to its own native entry point, passing the
  /// create flag and the session name through unchanged when given. The two overloads without a
  /// session name skip the pending-exception check.
  /// </summary>
  public virtual string getCustomFilesPath(bool create) {
    IntPtr utf8Ptr = telvaVoPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_0(swigCPtr, create);
    // The native result is a UTF-8 pointer that is turned into a managed string.
    string ret = telvaVo.Utf8BytesToString(utf8Ptr);
    return ret;
  }

  public virtual string getCustomFilesPath() {
    IntPtr utf8Ptr = telvaVoPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_1(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(utf8Ptr);
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName, bool create) {
    IntPtr utf8Ptr = telvaVoPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_2(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName), create);
    string ret = telvaVo.Utf8BytesToString(utf8Ptr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    IntPtr utf8Ptr = telvaVoPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_3(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName));
    string ret = telvaVo.Utf8BytesToString(utf8Ptr);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the archive path as a managed string, with no pending-exception check.
  /// </summary>
  public string getHdf5ArchivePath() {
    IntPtr utf8Ptr = telvaVoPINVOKE.Hdf5Journal_getHdf5ArchivePath(swigCPtr);
    string ret = telvaVo.Utf8BytesToString(utf8Ptr);
    return ret;
  }

  /// <summary>
  /// Reader and writer wrappers are non-owning like the session wrappers, and neither creation call
  /// checks for a pending native exception.
  /// </summary>
  public virtual SWIGTYPE_p_DiskFrameReader createFrameReader(SWIGTYPE_p_JournalArchive__Session session) {
    IntPtr cPtr = telvaVoPINVOKE.Hdf5Journal_createFrameReader(swigCPtr, SWIGTYPE_p_JournalArchive__Session.getCPtr(session));
    SWIGTYPE_p_DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_DiskFrameReader(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_DiskFrameWriter createFrameWriter(SWIGTYPE_p_JournalArchive__Session session) {
    IntPtr cPtr = telvaVoPINVOKE.Hdf5Journal_createFrameWriter(swigCPtr, SWIGTYPE_p_JournalArchive__Session.getCPtr(session));
    SWIGTYPE_p_DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_DiskFrameWriter(cPtr, false);
    return ret;
  }
}

}
