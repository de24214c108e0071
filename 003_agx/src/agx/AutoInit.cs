/*
 * Wraps a native object and frees it on Dispose or finalization when this wrapper owns it. The
 * parameterless constructor creates a new native object and takes ownership, while the pointer
 * constructor wraps an existing one with whatever ownership the caller states.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class AutoInit : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public AutoInit(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AutoInit obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~AutoInit() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            // Ownership is cleared before the release, so a second Dispose skips it, for example
            // when the finalizer runs after an explicit call.
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_AutoInit(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public AutoInit() : this(agxSWIGPINVOKE.new_AutoInit(), true) {
    }
  }

}
