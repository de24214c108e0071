/*
 * Wraps a native elementary constraint and adds nothing beyond handle access and lifetime
 * handling. Dispose unreferences or deletes the native object depending on isReferencedClass, and
 * runs at most once because it clears the ownership flag first.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class ElementaryConstraint3 : ElementaryConstraint {
    private HandleRef swigCPtr;
    
    /// <summary>
    /// The base receives the upcast pointer, and swigCPtr keeps the original one for this type's
    /// delete call.
    /// </summary>
    public ElementaryConstraint3(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(ElementaryConstraint3 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    /// <summary>
    /// The finalizer runs Dispose, which suppresses finalization, so explicit disposal prevents a
    /// second run.
    /// </summary>
    ~ElementaryConstraint3() {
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
          // The flag is cleared before the delete so that a repeated Dispose does not free the
          // object twice.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ElementaryConstraint3(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
  
  }

}
