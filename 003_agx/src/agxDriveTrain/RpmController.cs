/*
 * Wraps a native RpmController, a ThrottleCalculator built for one PidControlledEngine with a
 * target RPM, PID gains and an integral range. calculateThrottle overrides the base method so the
 * native controller's own throttle computation runs. getTargetRpm, setTargetRpm and
 * getLastThrottle read or change native state directly.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class RpmController : ThrottleCalculator {
  private HandleRef swigCPtr;

  public RpmController(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.RpmController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RpmController obj) {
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

  /// <summary>
  /// Arguments reach the native constructor in the order targetRpm, pGain, dGain, iGain, iRange.
  /// Because dGain comes before iGain, a caller passing the gains in p, i, d order would swap the
  /// two.
  /// </summary>
  public RpmController(PidControlledEngine engine, double targetRpm, double pGain, double dGain, double iGain, double iRange) : this(agxDriveTrainSWIGPINVOKE.new_RpmController(PidControlledEngine.getCPtr(engine), targetRpm, pGain, dGain, iGain, iRange), true) {
  }

  public double getTargetRpm() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_getTargetRpm(swigCPtr);
    return ret;
  }

  public void setTargetRpm(double wantedRPM) {
    agxDriveTrainSWIGPINVOKE.RpmController_setTargetRpm(swigCPtr, wantedRPM);
  }

  public double getLastThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_getLastThrottle(swigCPtr);
    return ret;
  }

  public override double calculateThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_calculateThrottle(swigCPtr);
    return ret;
  }

}

}
