/*
 * Wraps a native elementary constraint that extends ElementaryConstraint3 with a way to set its
 * attachment pair. Construction keeps the original pointer while the base gets the upcast one.
 * Dispose releases the native object once, either by unreferencing or by deleting it, and the
 * finalizer routes through the same path.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class ElementaryConstraint3ElementaryConstraintData : ElementaryConstraint3 {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// Each level of the hierarchy keeps its own swigCPtr, and this one holds the pointer before
    /// the upcast.
    /// </summary>
    public ElementaryConstraint3ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(ElementaryConstraint3ElementaryConstraintData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// The finalizer runs Dispose. After an explicit Dispose, finalization is already suppressed.
    /// </summary>
    ~ElementaryConstraint3ElementaryConstraintData() {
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
          // Clearing ownership before the delete makes later Dispose calls do nothing at this
          // level.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ElementaryConstraint3ElementaryConstraintData(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Overrides the base setter and forwards through this type's own pointer. A null pair is sent
    /// as a zero pointer.
    /// </summary>
    public override void setAttachmentPair(AttachmentPair ap) {
      agxSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    }
  
  }

}
