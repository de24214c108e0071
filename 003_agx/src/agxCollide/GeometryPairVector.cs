/*
 * Keeps a native geometry-pair vector reachable for as long as this wrapper lives, with no element
 * access of its own. Dispose frees it, through unreference() or delete_GeometryPairVector, only
 * while the wrapper still owns a nonzero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class GeometryPairVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a caller can pass an absent vector straight to native
  /// code.
  /// </summary>
  public static HandleRef getCPtr(GeometryPairVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryPairVector() {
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
          agxCollideSWIGPINVOKE.delete_GeometryPairVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
