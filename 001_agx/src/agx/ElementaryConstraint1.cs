/*
 * Wraps a native elementary constraint and sits between ElementaryConstraint and derived
 * constraints such as the angle-based controller. Dispose deletes the native object only when
 * owned and zeroes the handle, so a repeated call skips that step.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint1 : ElementaryConstraint {
  private HandleRef swigCPtr;

  internal ElementaryConstraint1(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryConstraint1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryConstraint1() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        // The flag is cleared before the delete, so a later Dispose call does not delete the same
        // native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ElementaryConstraint1(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
