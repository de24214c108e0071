/*
 * Wraps the native layer between ElementaryConstraint1 and Dot1, overriding setAttachmentPair to
 * forward the pair's handle to native code. Its Dispose deletes the native object through
 * delete_Dot11Dot1Data when this wrapper owns it and the class is not referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Dot11Dot1Data : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public Dot11Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot11Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Dot11Dot1Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose is called virtually, so for a Dot1 instance Dot1.Dispose runs first and then reaches
  /// this class through base.Dispose.
  /// </summary>
  ~Dot11Dot1Data() {
    Dispose();
  }

  public override void Dispose() {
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
        // swigCMemOwn is inherited and shared with Dot1, so after Dot1.Dispose has cleared it this
        // branch is skipped and the object is not released twice.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Dot11Dot1Data(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null pair is passed as a zero handle, and no pending-exception check follows the call.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.Dot11Dot1Data_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}
