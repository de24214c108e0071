/*
 * Owns or borrows a native container through a HandleRef. The parameterless constructor allocates
 * one natively and takes ownership. The (IntPtr, bool) constructor adopts an existing pointer with
 * the caller's choice of ownership, and Dispose honours that choice when it frees the object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class Vec2StdVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec2StdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2StdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec2StdVector() {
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
          agxSDKSWIGPINVOKE.delete_Vec2StdVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Passes true, so this instance must free what new_Vec2StdVector__SWIG_0 returned, which Dispose
  /// does once.
  /// </summary>
  public Vec2StdVector() : this(agxSDKSWIGPINVOKE.new_Vec2StdVector__SWIG_0(), true) {
  }
}

}
