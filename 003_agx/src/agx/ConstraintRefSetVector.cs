/*
 * Holds a native pointer for agxSWIGPINVOKE calls and releases it at most once. Dispose, which the
 * finalizer also runs, acts only while the wrapper owns the pointer. It then suppresses
 * finalization and calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ConstraintRefSetVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ConstraintRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintRefSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstraintRefSetVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Pointers of a referenced class are handed back through unreference; all others go to
      // delete_ConstraintRefSetVector.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before releasing makes a second Dispose skip the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintRefSetVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
