using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class Differential : Gear {
  /// <summary>
  /// Differential-typed native pointer; Gear and the classes above it each keep their own upcast
  /// view of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  public Differential(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Differential_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Differential obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // Referenced classes are released by dropping a reference. Other owned instances are not
      // destroyed here: Dispose clears the flag and then throws MethodAccessException.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Finalization is suppressed before chaining to Gear.Dispose, which runs the same check
      // against its own pointer, but swigCMemOwn is already false there.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Differential() : this(agxDriveTrainSWIGPINVOKE.new_Differential(), true) {
  }

  public override bool connect(cylaRia.Unit unit, cylaRia.ConnectorSide mySide, cylaRia.UnitSide unitSide) {
    // Enum sides are cast to int because the native entry point takes raw integers, and its
    // boolean result is returned as is.
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit), (int)mySide, (int)unitSide);
    return ret;
  }

  public override bool disconnect(cylaRia.Unit unit) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    return ret;
  }

  public override bool connect(cylaRia.Unit unit) {
    // This overload passes no side, only the unit handle, to its own native entry point.
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    return ret;
  }

  public override bool connect(cylaRia.Unit inputUnit, cylaRia.UnitSide inputUnitSide, cylaRia.Unit outputUnit, cylaRia.UnitSide outputUnitSide) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_1(swigCPtr, cylaRia.Unit.getCPtr(inputUnit), (int)inputUnitSide, cylaRia.Unit.getCPtr(outputUnit), (int)outputUnitSide);
    return ret;
  }

  /// <summary>
  /// Declared without override, unlike the neighbouring connect overloads, so it is reached only
  /// through a Differential-typed reference.
  /// </summary>
  public bool connect(cylaRia.PhysicalDimension dimension, cylaRia.ConnectorSide connectorSide, cylaRia.UnitSide dimensionSide) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_2(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    return ret;
  }

  public override bool connect(cylaRia.PhysicalDimension inputDimension, cylaRia.UnitSide inputUnitSide, cylaRia.UnitSide outputUnitSide, cylaRia.PhysicalDimension outputDimension) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_3(swigCPtr, cylaRia.PhysicalDimension.getCPtr(inputDimension), (int)inputUnitSide, (int)outputUnitSide, cylaRia.PhysicalDimension.getCPtr(outputDimension));
    return ret;
  }

  public override bool disconnect() {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the dimension form of connect, this overload has no override and needs a
  /// Differential-typed reference.
  /// </summary>
  public bool disconnect(cylaRia.PhysicalDimension dimension, cylaRia.ConnectorSide connectorSide, cylaRia.UnitSide dimensionSide) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
    return ret;
  }

  /// <summary>
  /// Only a setter is wrapped here; getLimitedSlipTorqueEnabled reads back the native enabled
  /// state, not the torque value.
  /// </summary>
  public void setLimitedSlipTorque(double limitedSlipTorque) {
    agxDriveTrainSWIGPINVOKE.Differential_setLimitedSlipTorque(swigCPtr, limitedSlipTorque);
  }

  public bool getLockEnabled() {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_getLockEnabled(swigCPtr);
    return ret;
  }

  public bool getLimitedSlipTorqueEnabled() {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_getLimitedSlipTorqueEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The lock state set here is read back through getLockEnabled.
  /// </summary>
  public void setLock(bool enable) {
    agxDriveTrainSWIGPINVOKE.Differential_setLock(swigCPtr, enable);
  }

}

}
