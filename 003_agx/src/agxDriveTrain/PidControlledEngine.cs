/*
 * Wraps a native engine, derived from Engine, that holds a ThrottleCalculator set through
 * setThrottleCalculator. Callers start and stop it with ignition and shutdown, load its
 * RPM-to-torque or RPM-to-power curves as opaque native pair vectors, and add an extra load
 * torque. They read back RPM, load torque and output torque. Each member is a direct call into
 * agxDriveTrainSWIGPINVOKE using this type's native pointer.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class PidControlledEngine : Engine {
  private HandleRef swigCPtr;

  public PidControlledEngine(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.PidControlledEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PidControlledEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this serializes concurrent Dispose calls, so only the first one that sees
  /// swigCMemOwn true releases the native reference.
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

  public PidControlledEngine() : this(agxDriveTrainSWIGPINVOKE.new_PidControlledEngine(), true) {
  }

  public void ignition(bool ignition) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_ignition(swigCPtr, ignition);
  }

  public void shutdown(bool shutdown) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_shutdown(swigCPtr, shutdown);
  }

  public bool isRunning() {
    bool ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_isRunning(swigCPtr);
    return ret;
  }

  public double getRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getRPM(swigCPtr);
    return ret;
  }

  public double getLoadTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getLoadTorque(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The table arrives as an opaque wrapper whose pointer is passed as is. A failure on the native
  /// side surfaces here as the pending managed exception thrown right after the call.
  /// </summary>
  public void setRPMTorqueTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t rpm_torques) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMTorqueTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(rpm_torques));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRPMPowerTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t rpm_power) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMPowerTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(rpm_power));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueAtRPM(double rpm) {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getTorqueAtRPM(swigCPtr, rpm);
    return ret;
  }

  public void setExtraLoad(double torque) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setExtraLoad(swigCPtr, torque);
  }

  public double getExtraLoad() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getExtraLoad(swigCPtr);
    return ret;
  }

  public void setThrottleCalculator(ThrottleCalculator controller) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setThrottleCalculator(swigCPtr, ThrottleCalculator.getCPtr(controller));
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it never unreferences the
  /// native calculator. A zero pointer from the native side becomes null, and each call creates a
  /// new wrapper object for the same native one.
  /// </summary>
  public ThrottleCalculator getThrottleCalculator() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getThrottleCalculator__SWIG_0(swigCPtr);
    ThrottleCalculator ret = (cPtr == IntPtr.Zero) ? null : new ThrottleCalculator(cPtr, false);
    return ret;
  }

  public double getTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getTorque(swigCPtr);
    return ret;
  }

}

}
