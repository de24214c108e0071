/*
 * Wraps a native ElementaryConstraint3 and adds only pointer bookkeeping and release logic on top
 * of ElementaryConstraint.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3 : ElementaryConstraint {
  private HandleRef swigCPtr;

  internal ElementaryConstraint3(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryConstraint3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryConstraint3() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete call, and then zeroing the handle, means the native
  /// object is deleted at most once, even when Dispose runs again explicitly or from the finalizer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ElementaryConstraint3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
