/*
 * Wraps native per-constraint data for a quaternion lock, which can be created empty or from an
 * AttachmentPair and later rebound with set. It nests QuatTransformer, a wrapper around
 * AttachmentPair custom data whose transform call forwards the pair to native code. Both classes
 * keep their own handles next to the upcast ones their bases hold. The outer class deletes or
 * unreferences an owned native object on Dispose. QuatTransformer throws instead of deleting,
 * since its native destructor is not public.
 */
namespace agx {
 using System;
 using System.Runtime.InteropServices;

public class QuatLockData : ElementaryConstraintData {
  public QuatLockData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.QuatLockData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(QuatLockData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~QuatLockData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (!isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_QuatLockData(swigCPtr);
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
          // There is possibly not enough memory for
          // storing the callstack. Nothing can be done, so just silence this exception.
        } 

      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public QuatLockData() : this(agxSWIGPINVOKE.new_QuatLockData__SWIG_0(), true) {
  }

  /// <summary>
  /// ap is passed as a handle, so a null pair reaches native code as a zero pointer. No pending
  /// error is checked after this construction.
  /// </summary>
  public QuatLockData(AttachmentPair ap) : this(agxSWIGPINVOKE.new_QuatLockData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
  }

  public void set(AttachmentPair ap) {
    agxSWIGPINVOKE.QuatLockData_set(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  public class QuatTransformer : AttachmentPair.CustomData {
    public QuatTransformer(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.QuatLockData_QuatTransformer_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(QuatTransformer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// An owned instance that is not reference counted cannot be released here. Ownership is
    /// cleared before the exception, so a later Dispose does not throw again. The throw also skips
    /// GC.SuppressFinalize and base.Dispose.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (!isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {
            // There is possibly not enough memory for
            // storing the callstack. Nothing can be done, so just silence this exception.
          } 

        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public QuatTransformer() : this(agxSWIGPINVOKE.new_QuatLockData_QuatTransformer(), true) {
    }

    public override void transform(AttachmentPair attachmentPair) {
      agxSWIGPINVOKE.QuatLockData_QuatTransformer_transform(swigCPtr, AttachmentPair.getCPtr(attachmentPair));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private HandleRef swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
