/*
 * Wraps a native clutch object in a managed class, where each method passes its arguments and the
 * stored native pointer to a matching agxDriveTrainSWIGPINVOKE entry point and returns that call's
 * result unchanged. The two public constructors create the native object and mark it as owned, and
 * Dispose later releases it through the reference-counting path that the base connectors share.
 * Efficiency, torque transfer constant and forced compliance are held only on the native side.
 * calculateCompliance, calculateLimitTorque and calculateComplianceAndDamping compute from that
 * native state, not from any managed field.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class Clutch : cylaRia.RotationalConnector {
  /// <summary>
  /// Native pointer typed as Clutch, while the base receives the upcast pointer, because a
  /// derived-type pointer need not share the address of its base-type view.
  /// </summary>
  private HandleRef swigCPtr;

  public Clutch(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Clutch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Clutch obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight into a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a repeated Dispose, or the base Dispose that
        // runs next, finds swigCMemOwn false and releases nothing more.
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
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Clutch() : this(agxDriveTrainSWIGPINVOKE.new_Clutch__SWIG_0(), true) {
  }

  public Clutch(double efficiency) : this(agxDriveTrainSWIGPINVOKE.new_Clutch__SWIG_1(efficiency), true) {
  }

  public void setEfficiency(double efficiency) {
    agxDriveTrainSWIGPINVOKE.Clutch_setEfficiency(swigCPtr, efficiency);
  }

  public double getEfficiency() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getEfficiency(swigCPtr);
    return ret;
  }

  public void setTorqueTransferConstant(double constant) {
    agxDriveTrainSWIGPINVOKE.Clutch_setTorqueTransferConstant(swigCPtr, constant);
  }

  public double getTorqueTransferConstant() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getTorqueTransferConstant(swigCPtr);
    return ret;
  }

  public void setForcedCompliance(double compliance) {
    agxDriveTrainSWIGPINVOKE.Clutch_setForcedCompliance(swigCPtr, compliance);
  }

  public double getForcedCompliance() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getForcedCompliance(swigCPtr);
    return ret;
  }

  public double calculateCompliance(double limitTorque) {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_calculateCompliance(swigCPtr, limitTorque);
    return ret;
  }

  public double calculateLimitTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_calculateLimitTorque(swigCPtr);
    return ret;
  }

  public bool getUseForcedCompliance() {
    bool ret = agxDriveTrainSWIGPINVOKE.Clutch_getUseForcedCompliance(swigCPtr);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // compliance and damping go by reference so the native side can write them, and the returned
    // integer is cast back to the variable-type enum.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.Clutch_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.Clutch_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

}

}
