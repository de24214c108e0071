/*
 * Wraps a native slip gear, derived from Gear, adding a viscous compliance setting and overriding
 * calculateComplianceAndDamping with the native version. HolonomicGear and TorqueConverter build
 * on this class.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class SlipGear : Gear {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it reaches Gear, while swigCPtr keeps the original so
  /// this class's own calls use its native type.
  /// </summary>
  public SlipGear(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.SlipGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlipGear obj) {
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

  public SlipGear() : this(agxDriveTrainSWIGPINVOKE.new_SlipGear(), true) {
  }

  public void setViscousCompliance(double viscousCompliance) {
    agxDriveTrainSWIGPINVOKE.SlipGear_setViscousCompliance(swigCPtr, viscousCompliance);
  }

  public double getViscousCompliance() {
    double ret = agxDriveTrainSWIGPINVOKE.SlipGear_getViscousCompliance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// HolonomicGear and TorqueConverter override this again, so the native function that runs
  /// depends on the wrapper's runtime type.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.SlipGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

}

}
