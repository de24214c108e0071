/*
 * Wraps a native flow connector that joins units or physical dimensions and holds stored fluid.
 * Compliance, damping and the volume expansion pressure ratio are set per connector, and static
 * members set default compliance and damping. Unlike the unit and dimension wrappers, it derives
 * from agx.CSBase and tracks ownership in its own swigCMemOwn field. The argument types of each
 * connect overload pick a distinct native entry point, and side enums are passed as ints.
 * FlowDimension hands out non-owning wrappers of this type.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowConnector : agx.CSBase, IDisposable {
  internal new HandleRef swigCPtr;
  /// <summary>
  /// True only for connectors created through the public constructors. Dispose clears it so the
  /// native side is released at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to CSBase and keeps ownership in swigCMemOwn instead.
  /// </summary>
  public FlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same release steps as the unit wrappers: lock, clear ownership, unreference when
  /// the object is reference counted, and ignore an AccessViolationException. When it is not
  /// reference counted, MethodAccessException is thrown.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        if (this.isReferencedClass())
        {
            try
            {
                unreference();
            }
            catch (AccessViolationException)
            {
            }
        }
        else
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor calls a separate native constructor and leaves holonomic to
  /// native code.
  /// </summary>
  public FlowConnector(bool holonomic) : this(valsaLorSWIGPINVOKE.new_FlowConnector__SWIG_0(holonomic), true) {
  }

  public FlowConnector() : this(valsaLorSWIGPINVOKE.new_FlowConnector__SWIG_1(), true) {
  }

  public virtual bool connect(cylaRia.Unit unit, cylaRia.ConnectorSide mySide, cylaRia.UnitSide unitSide) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    return ret;
  }

  public virtual bool connect(cylaRia.Unit inputUnit, cylaRia.UnitSide inputUnitSide, cylaRia.Unit outputUnit, cylaRia.UnitSide outputUnitSide) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_1(swigCPtr, cylaRia.Unit.getCPtr(inputUnit), (int)inputUnitSide, cylaRia.Unit.getCPtr(outputUnit), (int)outputUnitSide);
    return ret;
  }

  public virtual bool connect(cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_2_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    return ret;
  }

  /// <summary>
  /// This is the only connect overload that is not virtual. The two side enums are passed as ints,
  /// connectorSide first and then dimensionSide.
  /// </summary>
  public bool connect(cylaRia.PhysicalDimension dimension, cylaRia.ConnectorSide connectorSide, cylaRia.UnitSide dimensionSide) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_2_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    return ret;
  }

  /// <summary>
  /// Both side enums sit between the two dimensions here, unlike the two-unit overload, where each
  /// side follows its unit. Mixing up the argument order sends the sides to the wrong dimension.
  /// </summary>
  public virtual bool connect(cylaRia.PhysicalDimension inputDimension, cylaRia.UnitSide inputUnitSide, cylaRia.UnitSide outputUnitSide, cylaRia.PhysicalDimension outputDimension) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_2_2(swigCPtr, cylaRia.PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, cylaRia.PhysicalDimension.getCPtr(outputDimension));
    return ret;
  }

  public void setCompliance(double volumePerPressure) {
    valsaLorSWIGPINVOKE.FlowConnector_setCompliance(swigCPtr, volumePerPressure);
  }

  public double getCompliance() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getCompliance(swigCPtr);
    return ret;
  }

  public void setDamping(double damping) {
    valsaLorSWIGPINVOKE.FlowConnector_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDamping(swigCPtr);
    return ret;
  }

  public void setVolumeExpansionPressureRatio(double ratio) {
    valsaLorSWIGPINVOKE.FlowConnector_setVolumeExpansionPressureRatio(swigCPtr, ratio);
  }

  public double getVolumeExpansionPressureRatio() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getVolumeExpansionPressureRatio(swigCPtr);
    return ret;
  }

  public virtual double getPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getPressure(swigCPtr);
    return ret;
  }

  public double getStoredFluid() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getStoredFluid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The default getters and setters take no instance pointer, so the defaults are not tied to any
  /// one connector. Changing a default does not go through the per-connector setters.
  /// </summary>
  public static void setDefaultCompliance(double compliance) {
    valsaLorSWIGPINVOKE.FlowConnector_setDefaultCompliance(compliance);
  }

  public static double getDefaultCompliance() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDefaultCompliance();
    return ret;
  }

  public static void setDefaultDamping(double damping) {
    valsaLorSWIGPINVOKE.FlowConnector_setDefaultDamping(damping);
  }

  public static double getDefaultDamping() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDefaultDamping();
    return ret;
  }

  public void setStoredFluid(double storedFluid) {
    valsaLorSWIGPINVOKE.FlowConnector_setStoredFluid(swigCPtr, storedFluid);
  }

  /// <summary>
  /// compliance and damping are passed by ref and written by native code. The returned int is cast
  /// to VariableType.
  /// </summary>
  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)valsaLorSWIGPINVOKE.FlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public void setIsImpacting(bool impact) {
    valsaLorSWIGPINVOKE.FlowConnector_setIsImpacting(swigCPtr, impact);
  }

  /// <summary>
  /// A null other is passed as a zero pointer, and the result reports whether native code merged
  /// the two connectors.
  /// </summary>
  public bool merge(FlowConnector other) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_merge(swigCPtr, FlowConnector.getCPtr(other));
    return ret;
  }

}

}
