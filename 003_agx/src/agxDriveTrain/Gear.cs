using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class Gear : cylaRia.RotationalConnector {
  private HandleRef swigCPtr;

  public Gear(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Gear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Gear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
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
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The ratio of a default-constructed gear comes from the native default constructor.
  /// </summary>
  public Gear() : this(agxDriveTrainSWIGPINVOKE.new_Gear__SWIG_0(), true) {
  }

  public Gear(double ratio) : this(agxDriveTrainSWIGPINVOKE.new_Gear__SWIG_1(ratio), true) {
  }

  public void setGearRatio(double ratio) {
    agxDriveTrainSWIGPINVOKE.Gear_setGearRatio(swigCPtr, ratio);
  }

  public double getGearRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.Gear_getGearRatio(swigCPtr);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native call writes compliance and damping through the ref arguments and returns an
    // integer that is cast to the variable-type enum.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxDriveTrainSWIGPINVOKE.Gear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

}

}
