/*
 * Wraps a native relief valve unit with a cracking pressure, a fully open pressure and area, and a
 * set of drain pipes addressed by index. Setters and getters pass values through unchanged.
 * Chamber, drain, constraint and connector accessors return non-owning wrappers, or null when
 * native code returns a zero pointer. Like PressureConnector, it has a finalizer, and Dispose
 * deletes an owned native object.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class ReliefValve : cylaRia.Unit {
  private HandleRef swigCPtr;

  public ReliefValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ReliefValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ReliefValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReliefValve() {
    // This calls the virtual Dispose, which releases an owned valve once and then suppresses
    // further finalization.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Reached only when this wrapper owns an object that is not a referenced class. The flag
        // is cleared first, so a later Dispose or finalizer call does nothing.
        valsaLorSWIGPINVOKE.delete_ReliefValve(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// numDrains is a uint, so a negative count cannot be passed. The three-argument overload sends
  /// no drain count.
  /// </summary>
  public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea, uint numDrains) : this(valsaLorSWIGPINVOKE.new_ReliefValve__SWIG_0(crackingPressure, fullyOpenPressure, fullyOpenArea, numDrains), true) {
  }

  public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea) : this(valsaLorSWIGPINVOKE.new_ReliefValve__SWIG_1(crackingPressure, fullyOpenPressure, fullyOpenArea), true) {
  }

  public void setPressures(double crackingPressure, double fullyOpenPressure) {
    // Sets both pressures in one native call instead of two separate setter calls.
    valsaLorSWIGPINVOKE.ReliefValve_setPressures(swigCPtr, crackingPressure, fullyOpenPressure);
  }

  public void setCrackingPressure(double crackingPressure) {
    valsaLorSWIGPINVOKE.ReliefValve_setCrackingPressure(swigCPtr, crackingPressure);
  }

  public double getCrackingPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getCrackingPressure(swigCPtr);
    return ret;
  }

  public void setFullyOpenPressure(double fullyOpenPressure) {
    valsaLorSWIGPINVOKE.ReliefValve_setFullyOpenPressure(swigCPtr, fullyOpenPressure);
  }

  public double getFullyOpenPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getFullyOpenPressure(swigCPtr);
    return ret;
  }

  public double getPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getPressure(swigCPtr);
    return ret;
  }

  public double getOpeningFraction() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getOpeningFraction(swigCPtr);
    return ret;
  }

  public double getDrainFlowRate() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getDrainFlowRate(swigCPtr);
    return ret;
  }

  public FlowUnit getInputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getInputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public FlowUnit getOutputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getOutputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public FlowUnit getChamber(cylaRia.UnitSide side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getChamber__SWIG_0(swigCPtr, (int)side);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public uint getNumDrains() {
    uint ret = valsaLorSWIGPINVOKE.ReliefValve_getNumDrains(swigCPtr);
    return ret;
  }

  public Pipe getDrain(uint index) {
    // The index is passed unchanged, and a zero pointer result gives null, so check each result
    // when looping up to getNumDrains.
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getDrain__SWIG_0(swigCPtr, index);
    Pipe ret = (cPtr == IntPtr.Zero) ? null : new Pipe(cPtr, false);
    return ret;
  }

  public agx.Constraint getFlowBlockConstraint(uint index) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getFlowBlockConstraint(swigCPtr, index);
    // The constraint wrapper does not own the native constraint, so disposing it leaves the
    // valve's constraint in place.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public FlowConnector getDrainConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getDrainConnector(swigCPtr);
    // Returns a non-owning FlowConnector wrapper, or null for a zero pointer.
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }
}

}
