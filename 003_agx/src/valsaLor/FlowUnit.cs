/*
 * Wraps a native hydraulic flow element as a cylaRia.Unit. It exposes the element's geometry,
 * fluid properties, flow rate, per-side pressures and the connectors that join it to other units.
 * Every member forwards to valsaLorSWIGPINVOKE with this level's pointer, and side-based methods
 * pass cylaRia.UnitSide as its integer value. Connector and dimension getters wrap the returned
 * pointer without ownership and give null for a zero pointer.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowUnit : cylaRia.Unit {
  private HandleRef swigCPtr;

  public FlowUnit(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.FlowUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowUnit obj) {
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
  /// Builds the unit from length, area and fluid density, and owns the native object it creates.
  /// </summary>
  public FlowUnit(double length, double area, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_FlowUnit__SWIG_0(length, area, fluidDensity), true) {
  }

  /// <summary>
  /// Uses a separate native constructor from the geometric one. Length, area and density can still
  /// be set afterwards through the setters below.
  /// </summary>
  public FlowUnit(double inertia) : this(valsaLorSWIGPINVOKE.new_FlowUnit__SWIG_1(inertia), true) {
  }

  public void setLength(double length) {
    valsaLorSWIGPINVOKE.FlowUnit_setLength(swigCPtr, length);
  }

  public double getLength() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getLength(swigCPtr);
    return ret;
  }

  public void setArea(double area) {
    valsaLorSWIGPINVOKE.FlowUnit_setArea(swigCPtr, area);
  }

  public double getArea() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getArea(swigCPtr);
    return ret;
  }

  public void setFluidDensity(double density) {
    valsaLorSWIGPINVOKE.FlowUnit_setFluidDensity(swigCPtr, density);
  }

  public double getFluidDensity() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFluidDensity(swigCPtr);
    return ret;
  }

  public void setFluidViscosity(double viscosity) {
    valsaLorSWIGPINVOKE.FlowUnit_setFluidViscosity(swigCPtr, viscosity);
  }

  public double getFluidViscosity() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFluidViscosity(swigCPtr);
    return ret;
  }

  public double getFlowRate() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFlowRate(swigCPtr);
    return ret;
  }

  public void addPressure(double pressure, cylaRia.UnitSide side) {
    valsaLorSWIGPINVOKE.FlowUnit_addPressure(swigCPtr, pressure, (int)side);
  }

  public double getPressure(cylaRia.UnitSide side) {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getPressure(swigCPtr, (int)side);
    return ret;
  }

  /// <summary>
  /// Input and Inlet, and likewise Output and Outlet, call distinct native entry points. Whether
  /// each pair returns the same value is decided natively, not here.
  /// </summary>
  public double getInputPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getInputPressure(swigCPtr);
    return ret;
  }

  public double getInletPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getInletPressure(swigCPtr);
    return ret;
  }

  public double getOutputPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getOutputPressure(swigCPtr);
    return ret;
  }

  public double getOutletPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getOutletPressure(swigCPtr);
    return ret;
  }

  public FlowDimension getFlowDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getFlowDimension__SWIG_0(swigCPtr);
    FlowDimension ret = (cPtr == IntPtr.Zero) ? null : new FlowDimension(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Only this connector getter is virtual. getInputFlowConnector and getOutputFlowConnector call
  /// their own native functions, so overriding this method does not change what they return.
  /// </summary>
  public virtual FlowConnector getFlowConnector(cylaRia.UnitSide side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getInputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getOutputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  public bool isConnected(cylaRia.UnitSide end) {
    bool ret = valsaLorSWIGPINVOKE.FlowUnit_isConnected__SWIG_0(swigCPtr, (int)end);
    return ret;
  }

  /// <summary>
  /// Null units reach native code as zero handles through getCPtr. The result is the opaque
  /// SWIGTYPE_p_FlowConnector, not FlowConnector, so it cannot be used where a FlowConnector is
  /// expected. Null means native code returned no pointer.
  /// </summary>
  public static SWIGTYPE_p_FlowConnector findInCommonFlowConnector(FlowUnit a, FlowUnit b) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_findInCommonFlowConnector(FlowUnit.getCPtr(a), FlowUnit.getCPtr(b));
    SWIGTYPE_p_FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_FlowConnector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Works from the flowRate argument instead of reading getFlowRate, so callers can evaluate the
  /// loss at any trial rate.
  /// </summary>
  public virtual double computeFrictionLoss(double flowRate) {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_computeFrictionLoss(swigCPtr, flowRate);
    return ret;
  }

  /// <summary>
  /// Takes no pressure argument, so the amount is decided natively. valsaLorSWIG.setTankPressure is
  /// the only tank pressure setter shown.
  /// </summary>
  public virtual void addTankPressure() {
    valsaLorSWIGPINVOKE.FlowUnit_addTankPressure(swigCPtr);
  }

}

}
