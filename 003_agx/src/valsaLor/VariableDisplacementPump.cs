/*
 * Managed proxy for a native variable displacement pump, a PressureConnector built from cutoff
 * pressure, deadhead pressure, internal leakage, displacement and regulator area. Getters and
 * setters pass this wrapper's native handle to valsaLorSWIGPINVOKE. The constraint and dimension
 * getters wrap returned pointers with an ownership flag of false, or return null for a zero
 * pointer. Unlike the valve classes, it has a finalizer, and its Dispose deletes the native object
 * directly when the wrapper owns it and the object is not reference-counted.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class VariableDisplacementPump : PressureConnector {
  private HandleRef swigCPtr;

  public VariableDisplacementPump(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.VariableDisplacementPump_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VariableDisplacementPump obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path; an earlier explicit Dispose calls
  /// GC.SuppressFinalize, so the finalizer does not run again after it.
  /// </summary>
  ~VariableDisplacementPump() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Reference-counted objects are released with unreference, and an AccessViolationException
      // from it is ignored. Other objects are deleted directly. In both cases swigCMemOwn is
      // cleared first, so only the first call releases anything.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
	        try { unreference(); }
          catch (global::System.AccessViolationException) { }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valsaLorSWIGPINVOKE.delete_VariableDisplacementPump(swigCPtr);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Arguments go to the native constructor in this order, and the wrapper takes ownership of the
  /// result.
  /// </summary>
  public VariableDisplacementPump(double cutoffPressure, double deadheadPressure, double internalLeakage, double displacement, double regulatorArea) : this(valsaLorSWIGPINVOKE.new_VariableDisplacementPump(cutoffPressure, deadheadPressure, internalLeakage, displacement, regulatorArea), true) {
  }

  public void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setDisplacement(swigCPtr, displacement);
  }

  public double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getDisplacement(swigCPtr);
    return ret;
  }

  public double getRegulatorArea() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getRegulatorArea(swigCPtr);
    return ret;
  }

  public double getDeadheadPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getDeadheadPressure(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the base getPressure, so a call made through a PressureConnector reference reaches
  /// the pump's own native entry.
  /// </summary>
  public override double getPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getPressure(swigCPtr);
    return ret;
  }

  public double getMaximumPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getMaximumPressure(swigCPtr);
    return ret;
  }

  public double getFlowRatio() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getFlowRatio(swigCPtr);
    return ret;
  }

  public void setFlowRatio(double ratio) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setFlowRatio(swigCPtr, ratio);
  }

  public double getCompensatorArea() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getCompensatorArea(swigCPtr);
    return ret;
  }

  public agx.ElementaryConstraint getSpringForceConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getSpringForceConstraint(swigCPtr);
    // false is passed as the ownership flag, so this proxy is not marked as owning the constraint;
    // the two stopper getters below do the same.
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new agx.ElementaryConstraint(cPtr, false);
    return ret;
  }

  public agx.ElementaryConstraint getUpperSpringStopperConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getUpperSpringStopperConstraint(swigCPtr);
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new agx.ElementaryConstraint(cPtr, false);
    return ret;
  }

  public agx.ElementaryConstraint getLowerSpringStopperConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getLowerSpringStopperConstraint(swigCPtr);
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new agx.ElementaryConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the dimension's native handle to the pump.
  /// </summary>
  public void setRotationalDimension(cylaRia.RotationalDimension rotationalDimension) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setRotationalDimension(swigCPtr, cylaRia.RotationalDimension.getCPtr(rotationalDimension));
  }

  public cylaRia.RotationalDimension getRotationalDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getRotationalDimension(swigCPtr);
    cylaRia.RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.RotationalDimension(cPtr, false);
    return ret;
  }

  public cylaRia.TranslationalDimension getPoppetDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getPoppetDimension(swigCPtr);
    cylaRia.TranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.TranslationalDimension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by ref, so the native side writes its results into the
  /// caller's variables; the returned value is cast to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)valsaLorSWIGPINVOKE.VariableDisplacementPump_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  /// <summary>
  /// Hands the simulation's native handle to the native override and returns its bool result.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

}

}
