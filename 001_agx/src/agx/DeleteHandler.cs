/*
 * Wraps a native delete handler and passes Referenced objects to it through doDelete or
 * requestDelete via telvaVoPINVOKE. The public constructor creates an owned native handler, which
 * Dispose or the finalizer deletes once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DeleteHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DeleteHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeleteHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeleteHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_DeleteHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null argument is sent as a zero pointer, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public void doDelete(Referenced arg0) {
    telvaVoPINVOKE.DeleteHandler_doDelete(swigCPtr, Referenced.getCPtr(arg0));
  }

  /// <summary>
  /// Subclasses may override this method; the base version passes the call to the native handler.
  /// </summary>
  public virtual void requestDelete(Referenced arg0) {
    telvaVoPINVOKE.DeleteHandler_requestDelete(swigCPtr, Referenced.getCPtr(arg0));
  }

  public DeleteHandler() : this(telvaVoPINVOKE.new_DeleteHandler(), true) {
  }

}

}
