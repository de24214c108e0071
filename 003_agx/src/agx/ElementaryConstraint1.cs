using System;
using System.Runtime.InteropServices;

namespace agx {

  public class ElementaryConstraint1 : ElementaryConstraint {
    private HandleRef swigCPtr;

    public ElementaryConstraint1(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ElementaryConstraint1 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ElementaryConstraint1() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // The direct native delete runs only when isReferencedClass is false and this wrapper
            // still owns the object.
            agxSWIGPINVOKE.delete_ElementaryConstraint1(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
  }

}
