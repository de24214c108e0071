/*
 * Wraps a native callback object that receives notification messages, using the same pointer,
 * ownership and disposal handling as Notify.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class NotifyCallback : Referenced {
  private HandleRef swigCPtr;

  public NotifyCallback(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.NotifyCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NotifyCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NotifyCallback() {
    Dispose();
  }

  /// <summary>
  /// Follows the same release rules as Notify.Dispose: ownership is cleared first, then
  /// reference-counted objects are unreferenced and others are deleted.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_NotifyCallback(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Virtual so a subclass can override it; this version forwards msg as UTF-8 bytes and the level
  /// as an int, then rethrows any pending native exception.
  /// </summary>
  public virtual void message(string msg, int notifyLevel) {
    agxSWIGPINVOKE.NotifyCallback_message(swigCPtr, agxSWIG.StringToUtf8Bytes(msg), notifyLevel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
