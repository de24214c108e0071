/*
 * Wraps a native holonomic gear, a subclass of SlipGear, so it inherits the slip gear's viscous
 * compliance settings. It adds its own viscous damping, input and output angle readings, and a
 * hinge constraint to attach. Every call forwards to agxDriveTrainSWIGPINVOKE with this type's
 * native pointer. The constraint hooks calculateComplianceAndDamping and calculateViolation are
 * overridden to call this class's native versions.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class HolonomicGear : SlipGear {
  private HandleRef swigCPtr;

  public HolonomicGear(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.HolonomicGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HolonomicGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the native class is not referenced and this wrapper owns it, Dispose clears ownership and
  /// throws MethodAccessException. On that path GC.SuppressFinalize and base.Dispose are skipped.
  /// </summary>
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

  public HolonomicGear() : this(agxDriveTrainSWIGPINVOKE.new_HolonomicGear(), true) {
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.HolonomicGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override double calculateViolation() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_calculateViolation(swigCPtr);
    return ret;
  }

  public double getInputAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getInputAngle(swigCPtr);
    return ret;
  }

  public double getOutputAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getOutputAngle(swigCPtr);
    return ret;
  }

  public void setViscousDamping(double viscousDamping) {
    agxDriveTrainSWIGPINVOKE.HolonomicGear_setViscousDamping(swigCPtr, viscousDamping);
  }

  public double getViscousDamping() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getViscousDamping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the constraint's native pointer is handed over; this wrapper keeps no managed reference
  /// to the constraint object.
  /// </summary>
  public void setHinge(agx.Constraint constraint) {
    agxDriveTrainSWIGPINVOKE.HolonomicGear_setHinge(swigCPtr, agx.Constraint.getCPtr(constraint));
  }

}

}
