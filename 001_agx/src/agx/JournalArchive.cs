/*
 * Wraps a native journal archive, forwarding calls through telvaVoPINVOKE with names and paths
 * converted to UTF-8. It lists, fetches, creates, removes, renames, copies and transfers sessions,
 * reports their count and custom-file folders, and creates disk frame readers and writers for a
 * session. Instances in this code come from Journal.getFileJournal, with ownership off. Returned
 * sessions and other native objects are wrapped without ownership, and a zero pointer becomes null
 * where the code checks for it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class JournalArchive : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by JournalArchive_SWIGUpcast; swigCPtr keeps the
  /// original for this class's calls.
  /// </summary>
  internal JournalArchive(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.JournalArchive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(JournalArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A non-owning wrapper only zeroes its handle here and continues into base.Dispose. An owning
  /// wrapper clears its ownership flag and throws MethodAccessException, so no native delete is
  /// issued.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Because swigCMemOwn is cleared first, a second Dispose after this throw reaches the
          // handle-zeroing branch.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string getName() {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getName(swigCPtr);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  public string getPath() {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getPath(swigCPtr);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  /// <summary>
  /// result is passed by handle to the native call, and nothing is returned; a native error is
  /// rethrown afterwards.
  /// </summary>
  public void listSessionNames(NameVector result) {
    telvaVoPINVOKE.JournalArchive_listSessionNames(swigCPtr, NameVector.getCPtr(result));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agxData__JournalArchive__Session getSession(string name) {
    IntPtr cPtr = telvaVoPINVOKE.JournalArchive_getSession__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t getSessions() {
    // Wrapped without ownership and without a null check, so this never returns null.
    SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(telvaVoPINVOKE.JournalArchive_getSessions(swigCPtr), false);
    return ret;
  }

  public virtual SWIGTYPE_p_agxData__JournalArchive__Session createNewSession(string name) {
    IntPtr cPtr = telvaVoPINVOKE.JournalArchive_createNewSession(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    SWIGTYPE_p_agxData__JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__JournalArchive__Session(cPtr, false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name-based overload checks for a pending native exception; the session-object overload
  /// below does not.
  /// </summary>
  public bool removeSession(string name) {
    bool ret = telvaVoPINVOKE.JournalArchive_removeSession__SWIG_0(swigCPtr, telvaVo.StringToUtf8Bytes(name));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSession(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    bool ret = telvaVoPINVOKE.JournalArchive_removeSession__SWIG_1(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    return ret;
  }

  public virtual bool renameSession(SWIGTYPE_p_agxData__JournalArchive__Session session, string newName) {
    bool ret = telvaVoPINVOKE.JournalArchive_renameSession(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), telvaVo.StringToUtf8Bytes(newName));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the target archive by handle, so a null target becomes a zero pointer; transferSession
  /// below takes the same arguments.
  /// </summary>
  public bool copySession(SWIGTYPE_p_agxData__JournalArchive__Session session, JournalArchive target) {
    bool ret = telvaVoPINVOKE.JournalArchive_copySession(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  public bool transferSession(SWIGTYPE_p_agxData__JournalArchive__Session session, JournalArchive target) {
    bool ret = telvaVoPINVOKE.JournalArchive_transferSession(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  /// <summary>
  /// There are four overloads, with or without a session name and a create flag. Only the ones
  /// taking a session name check for a pending native exception.
  /// </summary>
  public virtual string getCustomFilesPath(bool create) {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getCustomFilesPath__SWIG_0(swigCPtr, create);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  public virtual string getCustomFilesPath() {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getCustomFilesPath__SWIG_1(swigCPtr);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    return utf8BytesPtr;
  }

  public virtual string getCustomFilesPath(string sessionName, bool create) {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getCustomFilesPath__SWIG_2(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName), create);
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return utf8BytesPtr;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    IntPtr ret = telvaVoPINVOKE.JournalArchive_getCustomFilesPath__SWIG_3(swigCPtr, telvaVo.StringToUtf8Bytes(sessionName));
    string utf8BytesPtr = telvaVo.Utf8BytesToString(ret); 
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return utf8BytesPtr;
  }

  public bool isOwnerOf(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    bool ret = telvaVoPINVOKE.JournalArchive_isOwnerOf(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// The count comes back from native code as an unsigned int.
  /// </summary>
  public uint getNumSessions() {
    uint ret = telvaVoPINVOKE.JournalArchive_getNumSessions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The reader is wrapped with ownership false; createFrameWriter below does the same for a
  /// writer.
  /// </summary>
  public virtual SWIGTYPE_p_agxData__DiskFrameReader createFrameReader(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    IntPtr cPtr = telvaVoPINVOKE.JournalArchive_createFrameReader(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_agxData__DiskFrameWriter createFrameWriter(SWIGTYPE_p_agxData__JournalArchive__Session session) {
    IntPtr cPtr = telvaVoPINVOKE.JournalArchive_createFrameWriter(swigCPtr, SWIGTYPE_p_agxData__JournalArchive__Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    return ret;
  }

}

}
