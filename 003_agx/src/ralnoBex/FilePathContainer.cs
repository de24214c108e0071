/*
 * Manages a native list of search paths from managed code. Each string-taking method converts its
 * strings to UTF-8 bytes, calls the matching agxIOSWIGPINVOKE entry point on swigCPtr, and then
 * rethrows any error the native side left pending. Containers built here own their native object,
 * while those obtained from Environment.getFilePath do not, so Dispose deletes only the former.
 * Paths can be filled from a delimited string or an environment variable, edited one at a time,
 * and then searched with find.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class FilePathContainer : agx.CSBase, IDisposable {
  private new HandleRef swigCPtr;
  /// <summary>
  /// Hides the base class flag. This class sets and checks its own copy and passes false to the
  /// base constructor.
  /// </summary>
  protected new bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native container; with false, it leaves the
  /// container alone.
  /// </summary>
  public FilePathContainer(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FilePathContainer obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// An earlier Dispose suppresses this finalizer, and the cleared ownership flag keeps a second
  /// run from deleting again.
  /// </summary>
  ~FilePathContainer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so disposal still
          // reaches SuppressFinalize and base.Dispose.
          try { unreference(); } catch (System.AccessViolationException) {};
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxIOSWIGPINVOKE.delete_FilePathContainer(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public FilePathContainer() : this(agxIOSWIGPINVOKE.new_FilePathContainer__SWIG_0(), true) {
  }

  /// <summary>
  /// If native construction reports an error, the exception is thrown after the native object
  /// exists and the wrapper has been built.
  /// </summary>
  public FilePathContainer(string env) : this(agxIOSWIGPINVOKE.new_FilePathContainer__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(env)), true) {
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxIOSWIGPINVOKE.FilePathContainer_clear(swigCPtr);
  }

  /// <summary>
  /// Each overload calls its own native entry point. Values for omitted clearPrevious and delimiter
  /// arguments are chosen on the native side, not here.
  /// </summary>
  public void setFilePathList(string paths, bool clearPrevious, string delimiter) {
    agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths), clearPrevious, agx.agxSWIG.StringToUtf8Bytes(delimiter));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilePathList(string paths, bool clearPrevious) {
    agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths), clearPrevious);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilePathList(string paths) {
    agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(paths));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-error check runs before the native bool is returned, so an error throws instead of
  /// yielding false.
  /// </summary>
  public bool setFromEnvironmentVariable(string env, bool clearPrevious) {
    bool ret = agxIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(env), clearPrevious);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setFromEnvironmentVariable(string env) {
    bool ret = agxIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(env));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFilePath(string path) {
    agxIOSWIGPINVOKE.FilePathContainer_setFilePath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addFilePath(string path) {
    agxIOSWIGPINVOKE.FilePathContainer_addFilePath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeFilePath(string path) {
    agxIOSWIGPINVOKE.FilePathContainer_removeFilePath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushbackPath(string path) {
    agxIOSWIGPINVOKE.FilePathContainer_pushbackPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushfrontPath(string path) {
    agxIOSWIGPINVOKE.FilePathContainer_pushfrontPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The list is wrapped as an opaque handle with no ownership and no managed accessors. It can
  /// only be passed back to native calls through getCPtr.
  /// </summary>
  public SWIGTYPE_p_agx__ListT_agx__String_t getFilePathList() {
    SWIGTYPE_p_agx__ListT_agx__String_t ret = new SWIGTYPE_p_agx__ListT_agx__String_t(agxIOSWIGPINVOKE.FilePathContainer_getFilePathList__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The native result is converted from UTF-8 before the pending-error check, so a failure throws
  /// and the converted string is discarded.
  /// </summary>
  public string find(string filename) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxIOSWIGPINVOKE.FilePathContainer_find(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename)));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
