/*
 * Wraps a native journal archive and its nested session type as managed classes whose accessor
 * methods forward to matching entry points on agxSWIGPINVOKE, passing the stored native pointer.
 * Strings go out as UTF-8 bytes through agxSWIG.StringToUtf8Bytes and come back through
 * agxSWIG.Utf8BytesToString. Archives and sessions returned by native calls are wrapped with
 * cMemoryOwn false, so disposing those wrappers does not call unreference. After many calls a
 * pending native exception is taken from SWIGPendingException and rethrown in managed code; calls
 * without that check report failure only through their return value.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for one native archive: it lists, looks up, creates, renames, removes, copies and
/// transfers sessions, and builds frame readers and writers for a given session.
/// </summary>
public class JournalArchive : Referenced {
  /// <summary>
  /// Raw native pointer for this type, kept apart from the upcast pointer handed to the base
  /// constructor; each instance call of this class passes it, and the HandleRef keeps this wrapper
  /// reachable until the native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later gives up the native reference; the JournalArchive and
  /// Session wrappers built from returned pointers in this file all pass false.
  /// </summary>
  public JournalArchive(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.JournalArchive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code; a null argument becomes a HandleRef
  /// holding a zero pointer instead of raising a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(JournalArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the wrapper so two threads cannot release the same reference together. The ownership
  /// flag is cleared before unreference runs, so a second Dispose finds nothing left to release,
  /// and an AccessViolationException from unreference is swallowed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // For a type that is not reference counted the flag is still cleared, but the thrown
        // MethodAccessException skips SuppressFinalize and base.Dispose on this call.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Ownership has been settled above, so the finalizer is no longer needed.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native side returns a UTF-8 pointer that is decoded into a new managed string; getPath
  /// works the same way.
  /// </summary>
  public string getName() {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getName(swigCPtr); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public string getPath() {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getPath(swigCPtr); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>
  /// Fills the caller's NameVector rather than returning a new collection; a native error surfaces
  /// as the retrieved pending exception.
  /// </summary>
  public void listSessionNames(NameVector result) {
    agxSWIGPINVOKE.JournalArchive_listSessionNames(swigCPtr, NameVector.getCPtr(result));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks a session up by name; a zero pointer yields null, and a found session is wrapped with
  /// cMemoryOwn false, so disposing it never calls unreference on the native session.
  /// </summary>
  public JournalArchive.Session getSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_getSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exposes the native session table as an opaque wrapper, built with no null check and no
  /// ownership.
  /// </summary>
  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t getSessions() {
    SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(agxSWIGPINVOKE.JournalArchive_getSessions(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same null and ownership handling as getSession; the pending-exception check comes after
  /// wrapping, so a wrapper built from a failed call is discarded when the exception is thrown.
  /// </summary>
  public virtual JournalArchive.Session createNewSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createNewSession(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by name checks for a pending native exception; the overload taking a session object
  /// does not, and reports only the native success flag.
  /// </summary>
  public bool removeSession(string name) {
    bool ret = agxSWIGPINVOKE.JournalArchive_removeSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSession(JournalArchive.Session session) {
    bool ret = agxSWIGPINVOKE.JournalArchive_removeSession__SWIG_1(swigCPtr, JournalArchive.Session.getCPtr(session));
    return ret;
  }

  /// <summary>
  /// The new name is sent as UTF-8, and a native error is rethrown after the result flag is read.
  /// </summary>
  public virtual bool renameSession(JournalArchive.Session session, string newName) {
    bool ret = agxSWIGPINVOKE.JournalArchive_renameSession(swigCPtr, JournalArchive.Session.getCPtr(session), agxSWIG.StringToUtf8Bytes(newName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// copySession and transferSession take a target archive; a null target reaches native code as a
  /// zero pointer through getCPtr. Neither checks for a pending native exception, so failure shows
  /// only in the returned bool.
  /// </summary>
  public bool copySession(JournalArchive.Session session, JournalArchive target) {
    bool ret = agxSWIGPINVOKE.JournalArchive_copySession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  public bool transferSession(JournalArchive.Session session, JournalArchive target) {
    bool ret = agxSWIGPINVOKE.JournalArchive_transferSession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    return ret;
  }

  /// <summary>
  /// Four overloads select four native entry points: archive-level or by session name, each with or
  /// without the create flag. Only the two sessionName variants check for a pending native
  /// exception.
  /// </summary>
  public virtual string getCustomFilesPath(bool create) {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_0(swigCPtr, create); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public virtual string getCustomFilesPath() {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_1(swigCPtr); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName, bool create) {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName), create); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    IntPtr ptr = agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName)); 
    string ret = agxSWIG.Utf8BytesToString(ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null session is passed on as a zero pointer; the answer comes from native code with no
  /// exception check.
  /// </summary>
  public bool isOwnerOf(JournalArchive.Session session) {
    bool ret = agxSWIGPINVOKE.JournalArchive_isOwnerOf(swigCPtr, JournalArchive.Session.getCPtr(session));
    return ret;
  }

  public uint getNumSessions() {
    uint ret = agxSWIGPINVOKE.JournalArchive_getNumSessions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reader and writer come back as opaque wrappers with cMemoryOwn false, or as null when native
  /// code returns a zero pointer; no pending-exception check follows either call.
  /// </summary>
  public virtual SWIGTYPE_p_agxData__DiskFrameReader createFrameReader(JournalArchive.Session session) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createFrameReader(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_agxData__DiskFrameWriter createFrameWriter(JournalArchive.Session session) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createFrameWriter(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    return ret;
  }


  /// <summary>
  /// Managed handle for one session inside an archive. It carries header metadata (frame range,
  /// time stamps, time step, stride, frame count, version, number format), extra key/value data,
  /// plots, scene data and custom file paths, each read or written through its own native entry
  /// point.
  /// </summary>
  public class Session : Referenced {
    /// <summary>
    /// Native session pointer passed by each instance method; the HandleRef keeps this session
    /// wrapper alive for the length of each call.
    /// </summary>
    private HandleRef swigCPtr;

    public Session(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.JournalArchive_Session_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(JournalArchive.Session obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same release steps as the archive's Dispose, applied to the session's own pointer and
    /// ownership flag.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Static, so it takes no session pointer; the name is produced natively and decoded from
    /// UTF-8.
    /// </summary>
    public static string generateNameFromCurrentDate() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_generateNameFromCurrentDate(); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public string getName() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getName(swigCPtr); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getPath() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getPath(swigCPtr); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    /// <summary>
    /// Builds a fresh non-owning JournalArchive wrapper on each call, or returns null for a zero
    /// pointer, so two calls give two distinct managed objects for the same native archive.
    /// </summary>
    public JournalArchive getJournal() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getJournal__SWIG_0(swigCPtr);
      JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The format travels as an opaque pointer; a native error during the set is rethrown.
    /// </summary>
    public void setHeaderFormat(SWIGTYPE_p_SerializedFrame__HeaderFormat format) {
      agxSWIGPINVOKE.JournalArchive_Session_setHeaderFormat(swigCPtr, SWIGTYPE_p_SerializedFrame__HeaderFormat.getCPtr(format));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Unlike the pointer getters in this class, the wrapper is created with cMemoryOwn true and
    /// without a null check.
    /// </summary>
    public SWIGTYPE_p_SerializedFrame__HeaderFormat getHeaderFormat() {
      SWIGTYPE_p_SerializedFrame__HeaderFormat ret = new SWIGTYPE_p_SerializedFrame__HeaderFormat(agxSWIGPINVOKE.JournalArchive_Session_getHeaderFormat(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// firstFrameToRemove is unsigned; the native success flag is returned with no
    /// pending-exception check.
    /// </summary>
    public virtual bool truncate(uint firstFrameToRemove) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_truncate(swigCPtr, firstFrameToRemove);
      return ret;
    }

    /// <summary>
    /// copyTo and transferTo take the target archive through getCPtr, so a null target is sent as a
    /// zero pointer; only the returned bool reports failure.
    /// </summary>
    public bool copyTo(JournalArchive target) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_copyTo(swigCPtr, JournalArchive.getCPtr(target));
      return ret;
    }

    public bool transferTo(JournalArchive target) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_transferTo(swigCPtr, JournalArchive.getCPtr(target));
      return ret;
    }

    /// <summary>
    /// Two overloads pick separate native entry points, with and without the create flag; neither
    /// checks for a pending exception.
    /// </summary>
    public virtual string getScenePath(bool create) {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_0(swigCPtr, create); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getScenePath() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_1(swigCPtr); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual bool unpackSceneFile() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_unpackSceneFile(swigCPtr);
      return ret;
    }

    /// <summary>
    /// packSceneData and unpackSceneData both take an opaque stringstream wrapper and rethrow any
    /// native error after the result flag is read.
    /// </summary>
    public virtual bool packSceneData(SWIGTYPE_p_std__stringstream sceneData) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_packSceneData(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(sceneData));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool unpackSceneData(SWIGTYPE_p_std__stringstream sceneData) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_unpackSceneData(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(sceneData));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getCustomFilesPath(bool create) {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_0(swigCPtr, create); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getCustomFilesPath() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_1(swigCPtr); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    /// <summary>
    /// Key and value are both sent as UTF-8; the bool is the native success flag, and a native
    /// error is rethrown.
    /// </summary>
    public virtual bool recordExtraData(string key, string value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_recordExtraData(swigCPtr, agxSWIG.StringToUtf8Bytes(key), agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fills the caller's string wrapper and returns the native flag, whereas the single-argument
    /// overload returns the decoded string directly.
    /// </summary>
    public virtual bool retrieveExtraData(string key, SWIGTYPE_p_agx__String value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_agx__String.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraData(string key) {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(key)); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The JSON variants mirror recordExtraData and retrieveExtraData, with the same two retrieval
    /// shapes and the same exception checks.
    /// </summary>
    public bool recordExtraDataAsJSon(string key, string value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_recordExtraDataAsJSon(swigCPtr, agxSWIG.StringToUtf8Bytes(key), agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool retrieveExtraDataAsJSon(string key, SWIGTYPE_p_agx__String value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_agx__String.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraDataAsJSon(string key) {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(key)); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Built like getHeaderFormat: cMemoryOwn true and no null check; frameIndex is unsigned.
    /// </summary>
    public virtual SWIGTYPE_p_agxData__Frame__Header getFrameHeader(uint frameIndex) {
      SWIGTYPE_p_agxData__Frame__Header ret = new SWIGTYPE_p_agxData__Frame__Header(agxSWIGPINVOKE.JournalArchive_Session_getFrameHeader(swigCPtr, frameIndex), true);
      return ret;
    }

    /// <summary>
    /// A null frameIO becomes a zero pointer through getCPtr; no pending-exception check follows.
    /// </summary>
    public void setFrameIO(SWIGTYPE_p_agxData__FrameIO frameIO) {
      agxSWIGPINVOKE.JournalArchive_Session_setFrameIO(swigCPtr, SWIGTYPE_p_agxData__FrameIO.getCPtr(frameIO));
    }

    public SWIGTYPE_p_agxData__FrameIO getFrameIO() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getFrameIO(swigCPtr);
      SWIGTYPE_p_agxData__FrameIO ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__FrameIO(cPtr, false);
      return ret;
    }

    /// <summary>
    /// savePlot has no pending-exception check, while removePlot, getPlot, getAllPlots and
    /// getPlotList each rethrow native errors.
    /// </summary>
    public virtual void savePlot(SWIGTYPE_p_agxNet__StructuredMessage plot) {
      agxSWIGPINVOKE.JournalArchive_Session_savePlot(swigCPtr, SWIGTYPE_p_agxNet__StructuredMessage.getCPtr(plot));
    }

    public virtual void removePlot(string plotName) {
      agxSWIGPINVOKE.JournalArchive_Session_removePlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns null when native code gives back a zero pointer; a found plot is wrapped with
    /// cMemoryOwn false.
    /// </summary>
    public virtual SWIGTYPE_p_agxNet__StructuredMessage getPlot(string plotName) {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getPlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      SWIGTYPE_p_agxNet__StructuredMessage ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxNet__StructuredMessage(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getAllPlots and getPlotList fill the caller's vectors rather than returning new ones.
    /// </summary>
    public virtual void getAllPlots(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t result) {
      agxSWIGPINVOKE.JournalArchive_Session_getAllPlots(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void getPlotList(StringVector result) {
      agxSWIGPINVOKE.JournalArchive_Session_getPlotList(swigCPtr, StringVector.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// offset is signed so the step can run backward from currentFrameIndex, while the result is
    /// unsigned; the stepping itself is computed natively.
    /// </summary>
    public virtual uint getNextFrameIndex(uint currentFrameIndex, int offset) {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getNextFrameIndex(swigCPtr, currentFrameIndex, offset);
      return ret;
    }

    /// <summary>
    /// writeHeader and finalizeHeader take no arguments and perform no pending-exception check.
    /// </summary>
    public virtual void writeHeader() {
      agxSWIGPINVOKE.JournalArchive_Session_writeHeader(swigCPtr);
    }

    public virtual void finalizeHeader() {
      agxSWIGPINVOKE.JournalArchive_Session_finalizeHeader(swigCPtr);
    }

    public void setDate(SWIGTYPE_p_agx__Date date) {
      agxSWIGPINVOKE.JournalArchive_Session_setDate(swigCPtr, SWIGTYPE_p_agx__Date.getCPtr(date));
    }

    /// <summary>
    /// Returns null for a zero pointer; otherwise a non-owning date wrapper.
    /// </summary>
    public SWIGTYPE_p_agx__Date getDate() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getDate(swigCPtr);
      SWIGTYPE_p_agx__Date ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Date(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The frame-range and timing accessors below pass values straight through: indices, stride and
    /// frame count are uint, time stamps and time step are double, with no checking on this side.
    /// </summary>
    public void setFirstFrameIndex(uint startFrame) {
      agxSWIGPINVOKE.JournalArchive_Session_setFirstFrameIndex(swigCPtr, startFrame);
    }

    public uint getFirstFrameIndex() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getFirstFrameIndex(swigCPtr);
      return ret;
    }

    public void setFirstFrameTimeStamp(double startTime) {
      agxSWIGPINVOKE.JournalArchive_Session_setFirstFrameTimeStamp(swigCPtr, startTime);
    }

    public double getFirstFrameTimeStamp() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getFirstFrameTimeStamp(swigCPtr);
      return ret;
    }

    public void setLastFrameIndex(uint endFrame) {
      agxSWIGPINVOKE.JournalArchive_Session_setLastFrameIndex(swigCPtr, endFrame);
    }

    public uint getLastFrameIndex() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getLastFrameIndex(swigCPtr);
      return ret;
    }

    public void setLastFrameTimeStamp(double endTime) {
      agxSWIGPINVOKE.JournalArchive_Session_setLastFrameTimeStamp(swigCPtr, endTime);
    }

    public double getLastFrameTimeStamp() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getLastFrameTimeStamp(swigCPtr);
      return ret;
    }

    public void setTimeStep(double timeStep) {
      agxSWIGPINVOKE.JournalArchive_Session_setTimeStep(swigCPtr, timeStep);
    }

    public double getTimeStep() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getTimeStep(swigCPtr);
      return ret;
    }

    public void setFrameStride(uint stride) {
      agxSWIGPINVOKE.JournalArchive_Session_setFrameStride(swigCPtr, stride);
    }

    public uint getFrameStride() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getFrameStride(swigCPtr);
      return ret;
    }

    public void setNumFrames(uint numFrames) {
      agxSWIGPINVOKE.JournalArchive_Session_setNumFrames(swigCPtr, numFrames);
    }

    public uint getNumFrames() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getNumFrames(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The version string goes out as UTF-8 and a native error is rethrown; the numeric version is
    /// a plain uint pass-through.
    /// </summary>
    public void setAgxVersionString(string version) {
      agxSWIGPINVOKE.JournalArchive_Session_setAgxVersionString(swigCPtr, agxSWIG.StringToUtf8Bytes(version));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getAgxVersionString() {
      IntPtr ptr = agxSWIGPINVOKE.JournalArchive_Session_getAgxVersionString(swigCPtr); 
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public void setAgxVersionNumber(uint version) {
      agxSWIGPINVOKE.JournalArchive_Session_setAgxVersionNumber(swigCPtr, version);
    }

    public uint getAgxVersionNumber() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getAgxVersionNumber(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The three number-format flags each have a matching setter below, all plain bool
    /// pass-throughs.
    /// </summary>
    public bool is64BitReal() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_is64BitReal(swigCPtr);
      return ret;
    }

    public bool is64BitArchitecture() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_is64BitArchitecture(swigCPtr);
      return ret;
    }

    public bool isLittleEndian() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_isLittleEndian(swigCPtr);
      return ret;
    }

    public void set64BitReal(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_set64BitReal(swigCPtr, flag);
    }

    public void set64BitArchitecture(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_set64BitArchitecture(swigCPtr, flag);
    }

    public void setLittleEndian(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_setLittleEndian(swigCPtr, flag);
    }

    /// <summary>
    /// setSimulationHeader passes a null header as a zero pointer; getSimulationHeader returns null
    /// for a zero pointer, otherwise a non-owning Component wrapper.
    /// </summary>
    public void setSimulationHeader(Component header) {
      agxSWIGPINVOKE.JournalArchive_Session_setSimulationHeader(swigCPtr, Component.getCPtr(header));
    }

    public Component getSimulationHeader() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getSimulationHeader(swigCPtr);
      Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
      return ret;
    }
  }

}
}
