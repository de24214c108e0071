/*
 * Holds a native AssemblyRefSet pointer with an ownership flag and releases it at most once, on
 * Dispose or finalization; getCPtr hands the raw handle to native calls and gives a zero handle
 * for null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class AssemblyRefSet : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public AssemblyRefSet(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AssemblyRefSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AssemblyRefSet() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing means a second Dispose, or the finalizer after an
  /// explicit Dispose, finds nothing left to release.
  /// </summary>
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
          agxSDKSWIGPINVOKE.delete_AssemblyRefSet(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
