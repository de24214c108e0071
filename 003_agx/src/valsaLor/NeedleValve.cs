/*
 * Wraps a native needle valve, a FlowUnit with opening setters by fraction, diameter fraction and
 * area, plus a flow coefficient and a cutoff area. Each setter and getter forwards one value to or
 * from the native object with no checks in C#. computeFrictionLoss overrides the FlowUnit version
 * with the valve's native calculation.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class NeedleValve : valsaLor.FlowUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast to FlowUnit for the base, while this class's handle keeps the
  /// NeedleValve-typed pointer.
  /// </summary>
  public NeedleValve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.NeedleValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(NeedleValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
      lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates the native valve from the maximum opening area and fluid density and owns it.
  /// </summary>
  public NeedleValve(double maxOpeningArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_NeedleValve(maxOpeningArea, fluidDensity), true) {
  }

  /// <summary>
  /// Nothing is clamped or range-checked in C#; the value is forwarded as given.
  /// </summary>
  public void setOpeningFraction(double fractionOfMax) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningFraction(swigCPtr, fractionOfMax);
  }

  public void setOpeningDiameterFraction(double fractionOfMax) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningDiameterFraction(swigCPtr, fractionOfMax);
  }

  public void setOpeningArea(double area) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningArea(swigCPtr, area);
  }

  public double getOpeningFraction() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningFraction(swigCPtr);
    return ret;
  }

  public double getOpeningDiameterFraction() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningDiameterFraction(swigCPtr);
    return ret;
  }

  public double getOpeningArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningArea(swigCPtr);
    return ret;
  }

  public double getMaxOpeningArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getMaxOpeningArea(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged; getFlowCoefficient returns the value the native object holds.
  /// </summary>
  public void setFlowCoefficient(double coefficient) {
    valsaLorSWIGPINVOKE.NeedleValve_setFlowCoefficient(swigCPtr, coefficient);
  }

  public double getFlowCoefficient() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getFlowCoefficient(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwarded unchanged; getCutoffArea returns whatever the native object holds.
  /// </summary>
  public void setCutoffArea(double cutoff) {
    valsaLorSWIGPINVOKE.NeedleValve_setCutoffArea(swigCPtr, cutoff);
  }

  public double getCutoffArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getCutoffArea(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Because this is an override, a caller holding a FlowUnit reference reaches
  /// NeedleValve_computeFrictionLoss. flowRate is passed without conversion.
  /// </summary>
  public override double computeFrictionLoss(double flowRate) {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_computeFrictionLoss(swigCPtr, flowRate);
    return ret;
  }

}

}
