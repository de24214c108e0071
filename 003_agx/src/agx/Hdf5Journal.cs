/*
 * Wraps a native journal and its nested session objects so managed code can work with a journal at
 * a disk path. It can create, look up, rename or remove sessions, query directory paths, and read
 * or write per-session scene data, key/value extras, plots and frame headers. Each wrapper holds a
 * HandleRef to its native object and a flag saying whether it owns that object. Methods convert
 * string arguments to UTF-8 bytes and forward the handle to an agxSWIGPINVOKE entry point. A
 * returned native pointer becomes a new wrapper, or null when it is zero. Many calls then check
 * SWIGPendingException, so a native error surfaces as a managed exception once the native call
 * returns.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Hdf5Journal : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of any native call that receives the
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose is responsible for releasing the native object; it is cleared before any
  /// release step, so a repeated Dispose skips the native part.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; lookups below pass false, so disposing those wrappers never
  /// releases the native object.
  /// </summary>
  public Hdf5Journal(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Hdf5Journal obj) {
    // A null wrapper maps to a zero handle, which is what native calls receive when null is passed
    // as an argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      // Referenced classes give up ownership through unreference() instead of a delete.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the native release is swallowed, so
            // SuppressFinalize and base.Dispose still run.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Because the flag is cleared first, this throws once and skips SuppressFinalize and
        // base.Dispose; a second Dispose finds the flag false and falls through to them.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  
  public static bool isHdf5Journal(string path) {
    // Static query that needs no journal instance; only the UTF-8 path bytes are sent.
    bool ret = agxSWIGPINVOKE.Hdf5Journal_isHdf5Journal(agxSWIG.StringToUtf8Bytes(path));
    // If the native call left a pending exception, it is retrieved and thrown here and the result
    // is discarded.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor runs first with the new native pointer and ownership true, so a failed
  /// open throws only after the wrapper exists.
  /// </summary>
  public Hdf5Journal(string diskPath) : this(agxSWIGPINVOKE.new_Hdf5Journal(agxSWIG.StringToUtf8Bytes(diskPath)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_JournalArchive__Session createNewSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_createNewSession(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // Returns the generic session handle type as a non-owning wrapper, or null for a zero pointer.
    SWIGTYPE_p_JournalArchive__Session ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JournalArchive__Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same native flow as createNewSession, but typed as Hdf5Journal.Session so the session-specific
  /// members below are reachable.
  /// </summary>
  public Hdf5Journal.Session createNewHdf5Session(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_createNewHdf5Session(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Hdf5Journal.Session ret = (cPtr == IntPtr.Zero) ? null : new Hdf5Journal.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Hdf5Journal.Session getHdf5Session(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_getHdf5Session(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // Null when no session with that name comes back; the wrapper does not own the session.
    Hdf5Journal.Session ret = (cPtr == IntPtr.Zero) ? null : new Hdf5Journal.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSession(JournalArchive.Session session) {
    // This result is returned without a pending-exception check; a null session is sent as a zero
    // handle.
    bool ret = agxSWIGPINVOKE.Hdf5Journal_removeSession(swigCPtr, JournalArchive.Session.getCPtr(session));
    return ret;
  }

  public virtual bool renameSession(JournalArchive.Session session, string newName) {
    bool ret = agxSWIGPINVOKE.Hdf5Journal_renameSession(swigCPtr, JournalArchive.Session.getCPtr(session), agxSWIG.StringToUtf8Bytes(newName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(bool create) {
    // Each getCustomFilesPath overload maps to its own native entry point; the create flag is
    // forwarded unchanged and the returned UTF-8 pointer is converted to a managed string.
    IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_0(swigCPtr, create);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public virtual string getCustomFilesPath() {
    IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_1(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName, bool create) {
    // Session-named variants do check for a pending exception, unlike the journal-level ones.
    IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName), create);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_getCustomFilesPath__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
    string ret = agxSWIG.Utf8BytesToString(ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getHdf5ArchivePath() {
    // Not virtual, unlike the other path getters.
    IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_getHdf5ArchivePath(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public virtual SWIGTYPE_p_DiskFrameReader createFrameReader(SWIGTYPE_p_JournalArchive__Session session) {
    IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_createFrameReader(swigCPtr, SWIGTYPE_p_JournalArchive__Session.getCPtr(session));
    // Reader and writer wrappers are created non-owning and are null when the native side returns
    // zero.
    SWIGTYPE_p_DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_DiskFrameReader(cPtr, false);
    return ret;
  }

  public virtual SWIGTYPE_p_DiskFrameWriter createFrameWriter(SWIGTYPE_p_JournalArchive__Session session) {
    IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_createFrameWriter(swigCPtr, SWIGTYPE_p_JournalArchive__Session.getCPtr(session));
    SWIGTYPE_p_DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_DiskFrameWriter(cPtr, false);
    return ret;
  }
  
  /// <summary>
  /// Uses the same handle, ownership and pending-exception scheme as the enclosing journal wrapper.
  /// </summary>
  public class Session : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Session(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(Hdf5Journal.Session obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// Same release rules as the journal: unreference for referenced classes, otherwise a
    /// MethodAccessException while the wrapper still owns the object.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    public virtual string getPath() {
      IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_Session_getPath(swigCPtr);
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getScenePath(bool create) {
      // The create flag is passed straight through; the overload without it calls a separate entry
      // point.
      IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_Session_getScenePath__SWIG_0(swigCPtr, create);
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getScenePath() {
      IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_Session_getScenePath__SWIG_1(swigCPtr);
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual bool unpackSceneFile() {
      // Only the native success flag is returned; no pending-exception check follows.
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_unpackSceneFile(swigCPtr);
      return ret;
    }

    public virtual bool packSceneData(SWIGTYPE_p_std__stringstream sceneData) {
      // The stream is passed by its native handle, so data moves through the native stringstream
      // rather than a managed copy.
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_packSceneData(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(sceneData));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool unpackSceneData(SWIGTYPE_p_std__stringstream sceneData) {
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_unpackSceneData(swigCPtr, SWIGTYPE_p_std__stringstream.getCPtr(sceneData));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getCustomFilesPath(bool create) {
      IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_Session_getCustomFilesPath__SWIG_0(swigCPtr, create);
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual string getCustomFilesPath() {
      IntPtr ptr = agxSWIGPINVOKE.Hdf5Journal_Session_getCustomFilesPath__SWIG_1(swigCPtr);
      string ret = agxSWIG.Utf8BytesToString(ptr);
      return ret;
    }

    public virtual bool truncate(uint firstFrameToRemove) {
      // The frame index travels as uint, so no negative value can be expressed.
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_truncate(swigCPtr, firstFrameToRemove);
      return ret;
    }

    public virtual SWIGTYPE_p_agxData__Frame__Header getFrameHeader(uint frameIndex) {
      // Unlike the pointer lookups, the header wrapper is created with ownership true and without
      // a zero-pointer check.
      SWIGTYPE_p_agxData__Frame__Header ret = new SWIGTYPE_p_agxData__Frame__Header(agxSWIGPINVOKE.Hdf5Journal_Session_getFrameHeader(swigCPtr, frameIndex), true);
      return ret;
    }

    public Hdf5Journal getHdf5Journal() {
      IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_Session_getHdf5Journal__SWIG_0(swigCPtr);
      // Each call builds a fresh non-owning Hdf5Journal wrapper around the same handle, so
      // disposing it does not release the journal.
      Hdf5Journal ret = (cPtr == IntPtr.Zero) ? null : new Hdf5Journal(cPtr, false);
      return ret;
    }

    public virtual bool recordExtraData(string key, string value) {
      // Key and value are both sent as UTF-8 bytes.
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_recordExtraData(swigCPtr, agxSWIG.StringToUtf8Bytes(key), agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool retrieveExtraData(string key, SWIGTYPE_p_agx__String value) {
      // The found value is written into the caller's native string wrapper; the bool reports
      // whether retrieval succeeded.
      bool ret = agxSWIGPINVOKE.Hdf5Journal_Session_retrieveExtraData(swigCPtr, agxSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_agx__String.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void savePlot(SWIGTYPE_p_PlotData plot) {
      // The plot is passed by handle with no pending-exception check.
      agxSWIGPINVOKE.Hdf5Journal_Session_savePlot(swigCPtr, SWIGTYPE_p_PlotData.getCPtr(plot));
    }

    public virtual void removePlot(string plotName) {
      agxSWIGPINVOKE.Hdf5Journal_Session_removePlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual SWIGTYPE_p_PlotData getPlot(string plotName) {
      IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_Session_getPlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      SWIGTYPE_p_PlotData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_PlotData(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void getAllPlots(SWIGTYPE_p_PlotDataRefVector result) {
      // Fills the caller-supplied vector instead of returning a new collection.
      agxSWIGPINVOKE.Hdf5Journal_Session_getAllPlots(swigCPtr, SWIGTYPE_p_PlotDataRefVector.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void getPlotList(StringVector result) {
      agxSWIGPINVOKE.Hdf5Journal_Session_getPlotList(swigCPtr, StringVector.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint getNextFrameIndex(uint currentFrameIndex, int offset) {
      // A signed offset is applied to an unsigned index natively; the result comes back as uint.
      uint ret = agxSWIGPINVOKE.Hdf5Journal_Session_getNextFrameIndex(swigCPtr, currentFrameIndex, offset);
      return ret;
    }

    public virtual void writeHeader() {
      agxSWIGPINVOKE.Hdf5Journal_Session_writeHeader(swigCPtr);
    }

    public virtual void finalizeHeader() {
      agxSWIGPINVOKE.Hdf5Journal_Session_finalizeHeader(swigCPtr);
    }

    public static Hdf5Journal.Session create(string name, SWIGTYPE_p_H5__Group sessions) {
      // Static factory that builds a session under the given native group; the returned wrapper
      // does not own it.
      IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_Session_create(agxSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_H5__Group.getCPtr(sessions));
      Hdf5Journal.Session ret = (cPtr == IntPtr.Zero) ? null : new Hdf5Journal.Session(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Hdf5Journal.Session load(string name, SWIGTYPE_p_H5__Group sessionRoot) {
      // Loads an existing session by name from the group; null when the native call returns zero.
      IntPtr cPtr = agxSWIGPINVOKE.Hdf5Journal_Session_load(agxSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_H5__Group.getCPtr(sessionRoot));
      Hdf5Journal.Session ret = (cPtr == IntPtr.Zero) ? null : new Hdf5Journal.Session(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
