/*
 * Wraps a native real-valued range with lower and upper bounds, calling through agxSWIGPINVOKE
 * rather than the telvaVoPINVOKE that Quat and RangeController use. Ownership, disposal and
 * pending-exception handling follow the same pattern as Quat.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RangeReal : IDisposable {
  /// <summary>
  /// Zeroed on Dispose, so later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RangeReal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RangeReal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RangeReal() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native range only when this wrapper owns it and the handle is nonzero. The lock
  /// keeps concurrent calls from deleting it twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RangeReal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor creates and owns a new native range. Those that take a wrapper argument
  /// rethrow any recorded native exception after wrapping.
  /// </summary>
  public RangeReal(double Min, double Max) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_0(Min, Max), true) {
  }

  public RangeReal(Vec2 vec) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_1(Vec2.getCPtr(vec)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal() : this(agxSWIGPINVOKE.new_RangeReal__SWIG_2(), true) {
  }

  public RangeReal(double x) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_3(x), true) {
  }

  public RangeReal(RangeReal rhs) : this(agxSWIGPINVOKE.new_RangeReal__SWIG_4(RangeReal.getCPtr(rhs)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double lower() {
    double ret = agxSWIGPINVOKE.RangeReal_lower(swigCPtr);
    return ret;
  }

  public double upper() {
    double ret = agxSWIGPINVOKE.RangeReal_upper(swigCPtr);
    return ret;
  }

  public void setLower(double lower) {
    agxSWIGPINVOKE.RangeReal_setLower(swigCPtr, lower);
  }

  public void setUpper(double upper) {
    agxSWIGPINVOKE.RangeReal_setUpper(swigCPtr, upper);
  }

  public bool isInfinite() {
    bool ret = agxSWIGPINVOKE.RangeReal_isInfinite(swigCPtr);
    return ret;
  }

  public double span() {
    double ret = agxSWIGPINVOKE.RangeReal_span(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing the result does not free native memory.
  /// </summary>
  public RangeReal Assign(RangeReal rhs) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.RangeReal_Assign(swigCPtr, RangeReal.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int from the native side, not a bool like inside.
  /// </summary>
  public int outside(double x) {
    int ret = agxSWIGPINVOKE.RangeReal_outside(swigCPtr, x);
    return ret;
  }

  public bool inside(double x) {
    bool ret = agxSWIGPINVOKE.RangeReal_inside(swigCPtr, x);
    return ret;
  }

  /// <summary>
  /// r passes through getCPtr, so a null argument reaches native code as a zero pointer before the
  /// exception check.
  /// </summary>
  public bool overlap(RangeReal r) {
    bool ret = agxSWIGPINVOKE.RangeReal_overlap(swigCPtr, RangeReal.getCPtr(r));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
