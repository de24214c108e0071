/*
 * Exposes a native gearbox, a cylaRia.RotationalConnector, as a managed wrapper whose methods
 * forward to agxDriveTrainSWIGPINVOKE with the held native pointer. The gear ratio list is given
 * at construction or through setGearRatios. The active gear is moved by gearUp, gearDown or
 * setGear, and the ratio and torque getters read back native state. initConstraint and
 * calculateComplianceAndDamping override the connector's constraint hooks with the native
 * versions.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class GearBox : cylaRia.RotationalConnector {
  /// <summary>
  /// Native pointer for the gearbox type itself, kept apart from the upcast pointer the base class
  /// holds. HandleRef keeps this wrapper alive until each native call returns.
  /// </summary>
  private HandleRef swigCPtr;

  public GearBox(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.GearBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GearBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public GearBox() : this(agxDriveTrainSWIGPINVOKE.new_GearBox__SWIG_0(), true) {
  }

  public GearBox(agx.RealVector gears) : this(agxDriveTrainSWIGPINVOKE.new_GearBox__SWIG_1(agx.RealVector.getCPtr(gears)), true) {
    // An error raised natively while reading the ratio vector is left as a pending exception and
    // rethrown here, after the wrapper has already been constructed.
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGearRatios(agx.RealVector gear_ratios) {
    agxDriveTrainSWIGPINVOKE.GearBox_setGearRatios(swigCPtr, agx.RealVector.getCPtr(gear_ratios));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumGears() {
    uint ret = agxDriveTrainSWIGPINVOKE.GearBox_getNumGears(swigCPtr);
    return ret;
  }

  public double getTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getTorque(swigCPtr);
    return ret;
  }

  public bool gearUp() {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_gearUp(swigCPtr);
    return ret;
  }

  public bool gearDown() {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_gearDown(swigCPtr);
    return ret;
  }

  public bool setGear(int gearIndex) {
    bool ret = agxDriveTrainSWIGPINVOKE.GearBox_setGear(swigCPtr, gearIndex);
    return ret;
  }

  public int getGear() {
    int ret = agxDriveTrainSWIGPINVOKE.GearBox_getGear(swigCPtr);
    return ret;
  }

  public double getGearRatio(int gearIndex) {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getGearRatio(swigCPtr, gearIndex);
    return ret;
  }

  public double getCurrentGearRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.GearBox_getCurrentGearRatio(swigCPtr);
    return ret;
  }

  public override void initConstraint() {
    agxDriveTrainSWIGPINVOKE.GearBox_initConstraint(swigCPtr);
  }

  /// <summary>
  /// compliance and damping are passed by reference so the native code can write them. The returned
  /// integer is cast to agx.RegularizationParameters.VariableType with no range check.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.GearBox_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

}

}
