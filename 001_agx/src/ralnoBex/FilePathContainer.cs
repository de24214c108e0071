/*
 * Holds a native list of search paths behind a HandleRef and forwards every call through P/Invoke.
 * Public constructors create and own a native container, while instances returned by Environment
 * wrap one they do not own. String arguments are converted to UTF-8 bytes before each call. After
 * most calls, any exception flagged by the native side is retrieved and thrown here. Dispose
 * releases owned memory once and clears the handle, so later calls pass a zero pointer.
 */
namespace ralnoBex {

using System;
using System.Runtime.InteropServices;

public class FilePathContainer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native container; it is cleared before the delete
  /// so the delete cannot happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal FilePathContainer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the native pointer for passing to other calls; a null wrapper becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(FilePathContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FilePathContainer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two Dispose calls, or one racing the finalizer, from deleting the native
    // container twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ralnoBexDotNetPINVOKE.delete_FilePathContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native container and takes ownership of it, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public FilePathContainer() : this(ralnoBexDotNetPINVOKE.new_FilePathContainer__SWIG_0(), true) {
  }

  public FilePathContainer(string env) : this(ralnoBexDotNetPINVOKE.new_FilePathContainer__SWIG_1(agx.telvaVo.StringToUtf8Bytes(env)), true) {
    // A native error during construction is rethrown here, after the wrapper already holds the
    // returned pointer.
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    ralnoBexDotNetPINVOKE.FilePathContainer_clear(swigCPtr);
  }

  public void setFilePathList(string paths, bool clearPrevious, string delimiter) {
    ralnoBexDotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(paths), clearPrevious, agx.telvaVo.StringToUtf8Bytes(delimiter));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads omit arguments and leave their values to the native side.
  /// </summary>
  public void setFilePathList(string paths, bool clearPrevious) {
    ralnoBexDotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(paths), clearPrevious);
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFilePathList(string paths) {
    ralnoBexDotNetPINVOKE.FilePathContainer_setFilePathList__SWIG_2(swigCPtr, agx.telvaVo.StringToUtf8Bytes(paths));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setFromEnvironmentVariable(string env, bool clearPrevious) {
    bool ret = ralnoBexDotNetPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(env), clearPrevious);
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setFromEnvironmentVariable(string env) {
    bool ret = ralnoBexDotNetPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(env));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFilePath(string path) {
    ralnoBexDotNetPINVOKE.FilePathContainer_setFilePath(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addFilePath(string path) {
    ralnoBexDotNetPINVOKE.FilePathContainer_addFilePath(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeFilePath(string path) {
    ralnoBexDotNetPINVOKE.FilePathContainer_removeFilePath(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushbackPath(string path) {
    ralnoBexDotNetPINVOKE.FilePathContainer_pushbackPath(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushfrontPath(string path) {
    ralnoBexDotNetPINVOKE.FilePathContainer_pushfrontPath(swigCPtr, agx.telvaVo.StringToUtf8Bytes(path));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__ListT_agx__String_t getFilePathList() {
    // The returned handle has no Dispose and never frees the native list it points into.
    SWIGTYPE_p_agx__ListT_agx__String_t ret = new SWIGTYPE_p_agx__ListT_agx__String_t(ralnoBexDotNetPINVOKE.FilePathContainer_getFilePathList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public string find(string filename) {
    // The file name goes out and the result comes back as UTF-8; the pending-exception check runs
    // before the result is returned.
    string ret = agx.telvaVo.Utf8BytesToString(ralnoBexDotNetPINVOKE.FilePathContainer_find(swigCPtr, agx.telvaVo.StringToUtf8Bytes(filename)));
    if (ralnoBexDotNetPINVOKE.SWIGPendingException.Pending) throw ralnoBexDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
