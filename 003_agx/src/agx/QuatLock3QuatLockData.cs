/*
 * Wraps a native elementary constraint specialized with QuatLockData, sitting between QuatLock and
 * ElementaryConstraint3. It keeps its own handle beside the upcast one its base holds. On Dispose
 * it deletes or unreferences an owned native object, and it forwards setAttachmentPair to native
 * code.
 */
namespace agx {
 using System;
 using System.Runtime.InteropServices;

public class QuatLock3QuatLockData : ElementaryConstraint3 {
  public QuatLock3QuatLockData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.QuatLock3QuatLockData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(QuatLock3QuatLockData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~QuatLock3QuatLockData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (!isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_QuatLock3QuatLockData(swigCPtr);
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
          // There is possibly not enough memory for
          // storing the callstack. Nothing can be done, so just silence this exception.
        } 

      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The override routes the call to this class's native entry with its own handle, and no
  /// pending-error check follows it.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.QuatLock3QuatLockData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  private HandleRef swigCPtr;
}

}
