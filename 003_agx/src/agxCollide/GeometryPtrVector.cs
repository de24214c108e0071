/*
 * Wraps a native geometry-pointer vector for lifetime control only. The finalizer and Dispose
 * share one path that frees the native vector at most once and then tells the GC not to finalize
 * the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class GeometryPtrVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryPtrVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryPtrVector(swigCPtr);
        }
      }
      // Runs on every Dispose, owned or not, so an explicit Dispose always cancels the later
      // finalizer call.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
