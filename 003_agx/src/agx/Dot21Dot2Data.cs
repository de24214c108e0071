/*
 * Wraps a native constraint whose attachment pair can be set from managed code. Both the finalizer
 * and Dispose release the native object, and the ownership flag makes sure this happens at most
 * once.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class Dot21Dot2Data : ElementaryConstraint1 {
    private HandleRef swigCPtr;
    
    public Dot21Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot21Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(Dot21Dot2Data obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// The finalizer runs the same Dispose. Because Dispose suppresses finalization, a wrapper that
    /// was already disposed is not finalized again.
    /// </summary>
    ~Dot21Dot2Data() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // pass
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag first means a repeated Dispose finds nothing left to free.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Dot21Dot2Data(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// A null pair is sent through getCPtr as a zero pointer.
    /// </summary>
    public override void setAttachmentPair(AttachmentPair ap) {
      agxSWIGPINVOKE.Dot21Dot2Data_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    }
  
  }

}
