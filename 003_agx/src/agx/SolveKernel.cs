/*
 * Wraps a native kernel that exposes a dispatch callback and fills a SolveJob through
 * constructJob. Its native destructor cannot be called from managed code. No finalizer is
 * declared, so only an explicit Dispose ever reaches the release logic.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SolveKernel : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public SolveKernel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SolveKernel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // Don't throw from destructors.
            }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // An owning wrapper of a kernel that is not reference-counted cannot delete it, so the
          // flag is cleared and then the exception leaves Dispose before SuppressFinalize and
          // base.Dispose run.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public SWIGTYPE_p_Callback1T_agx__SolveContext_t getDispatch() {
      // Returns a non-owning wrapper around the kernel's dispatch callback; disposing it releases
      // nothing.
      SWIGTYPE_p_Callback1T_agx__SolveContext_t ret = new SWIGTYPE_p_Callback1T_agx__SolveContext_t(agxSWIGPINVOKE.SolveKernel_getDispatch(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Hands the job's native pointer to the kernel; a null job is passed as a null pointer.
    /// </summary>
    public virtual void constructJob(SolveJob job) {
      agxSWIGPINVOKE.SolveKernel_constructJob(swigCPtr, SolveJob.getCPtr(job));
    }

  }

}
