/*
 * Wraps a native accumulator as a FlowUnit that also has a spring constant and exposes its
 * accumulator constraint. Construction, disposal and both getters forward to valsaLorSWIGPINVOKE
 * with this level's own pointer.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class Accumulator : FlowUnit {
  private HandleRef swigCPtr;

  public Accumulator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.Accumulator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Accumulator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Takes the three FlowUnit geometry and fluid values plus the spring constant, and owns the
  /// native object it creates. No setter for the spring constant is exposed here, so it is fixed at
  /// construction from the managed side.
  /// </summary>
  public Accumulator(double length, double area, double fluidDensity, double springConstant) : this(valsaLorSWIGPINVOKE.new_Accumulator(length, area, fluidDensity, springConstant), true) {
  }

  public double getSpringConstant() {
    double ret = valsaLorSWIGPINVOKE.Accumulator_getSpringConstant(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint getAccumulatorConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.Accumulator_getAccumulatorConstraint(swigCPtr);
    // The constraint comes back as an opaque wrapper that is not marked as owner. It is null when
    // the native pointer is zero, so callers must check for null before use.
    SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint(cPtr, false);
    return ret;
  }

}

}
