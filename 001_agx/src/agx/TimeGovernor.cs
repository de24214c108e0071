/*
 * Wraps a native object, derived from Referenced, whose time step is set and read through native
 * calls. Either constructor creates and owns the native object, and the finalizer and Dispose
 * delete it once, zero this handle and then hand off to base.Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TimeGovernor : Referenced {
  private HandleRef swigCPtr;

  internal TimeGovernor(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TimeGovernor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeGovernor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeGovernor() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_TimeGovernor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TimeGovernor() : this(agxSWIGPINVOKE.new_TimeGovernor__SWIG_0(), true) {
  }

  /// <summary>
  /// Any native error raised while building from clock is rethrown here as a C# exception.
  /// </summary>
  public TimeGovernor(SWIGTYPE_p_agx__ClockRef clock) : this(agxSWIGPINVOKE.new_TimeGovernor__SWIG_1(SWIGTYPE_p_agx__ClockRef.getCPtr(clock)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// h is forwarded unchanged, with no range check on the C# side.
  /// </summary>
  public virtual void setTimeStep(double h) {
    agxSWIGPINVOKE.TimeGovernor_setTimeStep(swigCPtr, h);
  }

  public virtual double getTimeStep() {
    double ret = agxSWIGPINVOKE.TimeGovernor_getTimeStep(swigCPtr);
    return ret;
  }

}

}
