/*
 * Wraps a native engine power generator in a managed object. Each method forwards through
 * agxDriveTrainSWIGPINVOKE using the native pointer held in swigCPtr, while the base chain up to
 * cylaRia.TorqueGenerator receives the same object as an upcast pointer. The (dimension,
 * minTorque) constructor creates the native object and owns it. The pointer constructor adopts an
 * existing object with whatever ownership the caller passes.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class EnginePowerGenerator : cylaRia.TorqueGenerator {
  private HandleRef swigCPtr;

  public EnginePowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EnginePowerGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose, or one reached from a base
        // class, finds swigCMemOwn false and does not drop the reference twice. An access
        // violation raised by the release is swallowed.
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

  public EnginePowerGenerator(cylaRia.RotationalDimension dimension, double minTorque) : this(agxDriveTrainSWIGPINVOKE.new_EnginePowerGenerator(cylaRia.RotationalDimension.getCPtr(dimension), minTorque), true) {
  }

  public override double getCurrentPowerTimeIntegral() {
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
    return ret;
  }

  public void setMinTorque(double minTorque) {
    agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_setMinTorque(swigCPtr, minTorque);
  }

  public double getMinTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_getMinTorque(swigCPtr);
    return ret;
  }

  public override double variableLookupFunction() {
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_variableLookupFunction(swigCPtr);
    return ret;
  }

  public override double resultScalerFunction() {
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_resultScalerFunction(swigCPtr);
    return ret;
  }

}

}
