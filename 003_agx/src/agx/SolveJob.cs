/*
 * Wraps a native job made from a callback, a SolveContext and an unsigned cost. Those three values
 * come either from the three-argument constructor or from init called on a default-constructed
 * job. getContext returns the job's context without taking ownership of it, so disposing that
 * wrapper leaves the job intact.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class SolveJob : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public SolveJob(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SolveJob obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SolveJob() {
      Dispose();
    }

    /// <summary>
    /// Releases an owned job once, through unreference or delete_SolveJob, and clears the flag
    /// first so later calls do nothing.
    /// </summary>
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
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SolveJob(swigCPtr);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public SolveJob() : this(agxSWIGPINVOKE.new_SolveJob__SWIG_0(), true) {
    }

    /// <summary>
    /// Takes the same three values as init; null wrappers become null pointers, and a native error
    /// is rethrown after construction.
    /// </summary>
    public SolveJob(SWIGTYPE_p_Callback1T_agx__SolveContext_t callback, SolveContext context, uint cost) : this(agxSWIGPINVOKE.new_SolveJob__SWIG_1(SWIGTYPE_p_Callback1T_agx__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the same three values to an existing job that the constructor passes to a new one.
    /// </summary>
    public void init(SWIGTYPE_p_Callback1T_agx__SolveContext_t callback, SolveContext context, uint cost) {
      agxSWIGPINVOKE.SolveJob_init(swigCPtr, SWIGTYPE_p_Callback1T_agx__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SolveContext getContext() {
      // The false flag means disposing this wrapper releases nothing; it stays usable only while
      // the native context it points to exists.
      SolveContext ret = new SolveContext(agxSWIGPINVOKE.SolveJob_getContext(swigCPtr), false);
      return ret;
    }

  }

}
