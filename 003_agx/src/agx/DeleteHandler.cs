/*
 * Wraps a native handler that receives Referenced objects through doDelete and requestDelete,
 * passing each one by its handle. Its own lifetime follows the once-only Dispose used by the other
 * wrappers, with delete_DeleteHandler called when it owns an instance whose class is not
 * referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class DeleteHandler : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DeleteHandler(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeleteHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeleteHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_DeleteHandler(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null argument is passed as a zero handle, and no pending-exception check follows either
  /// call.
  /// </summary>
  public void doDelete(Referenced arg0) {
    agxSWIGPINVOKE.DeleteHandler_doDelete(swigCPtr, Referenced.getCPtr(arg0));
  }

  /// <summary>
  /// Virtual, unlike doDelete, so a derived managed class can override it.
  /// </summary>
  public virtual void requestDelete(Referenced arg0) {
    agxSWIGPINVOKE.DeleteHandler_requestDelete(swigCPtr, Referenced.getCPtr(arg0));
  }

  /// <summary>
  /// Creates a native handler owned by this wrapper.
  /// </summary>
  public DeleteHandler() : this(agxSWIGPINVOKE.new_DeleteHandler(), true) {
  }

}

}
