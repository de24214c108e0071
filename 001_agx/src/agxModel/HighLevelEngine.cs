/*
 * Wraps a native engine that extends the torque-driven engine. It adds ignition and shutdown, a
 * torque curve given as RPM-torque or RPM-power pairs, idle and user throttle commands, an extra
 * load and an idle torque controller. Each setter forwards its value straight to native code, and
 * the managed side keeps no engine state of its own. Because getThrottle overrides the virtual
 * base getter, a TorqueDrivenEngine reference to this object reads the value through this class's
 * native function.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class HighLevelEngine : TorqueDrivenEngine {
  private HandleRef swigCPtr;

  internal HighLevelEngine(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.HighLevelEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HighLevelEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // An owned instance throws here instead of being deleted. The flag is cleared before the
      // throw, so a second Dispose call releases the handle and runs the base Dispose.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public HighLevelEngine() : this(agxModelDotNetPINVOKE.new_HighLevelEngine(), true) {
  }

  /// <summary>
  /// Overrides the virtual getter in TorqueDrivenEngine, so calling getThrottle through a base
  /// reference still dispatches to this native function.
  /// </summary>
  public override double getThrottle() {
    double ret = agxModelDotNetPINVOKE.HighLevelEngine_getThrottle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The flag is forwarded as it is, and isRunning asks native code on each call instead of
  /// tracking ignition or shutdown here.
  /// </summary>
  public void ignition(bool ignition) {
    agxModelDotNetPINVOKE.HighLevelEngine_ignition(swigCPtr, ignition);
  }

  public void shutdown(bool shutdown) {
    agxModelDotNetPINVOKE.HighLevelEngine_shutdown(swigCPtr, shutdown);
  }

  public void setIgnitionTorque(double torque) {
    agxModelDotNetPINVOKE.HighLevelEngine_setIgnitionTorque(swigCPtr, torque);
  }

  public bool isRunning() {
    bool ret = agxModelDotNetPINVOKE.HighLevelEngine_isRunning(swigCPtr);
    return ret;
  }

  public double getRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelEngine_getRPM(swigCPtr);
    return ret;
  }

  public double getLoadTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelEngine_getLoadTorque(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The table is passed as a native vector of double pairs by handle. An exception recorded during
  /// the native call is rethrown before this method returns.
  /// </summary>
  public void setRPMTorqueTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t rpm_torques) {
    agxModelDotNetPINVOKE.HighLevelEngine_setRPMTorqueTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(rpm_torques));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same pair-vector type as the torque table and rethrows native exceptions in the same
  /// way.
  /// </summary>
  public void setRPMPowerTable(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t rpm_power) {
    agxModelDotNetPINVOKE.HighLevelEngine_setRPMPowerTable(swigCPtr, SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t.getCPtr(rpm_power));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueAtRPM(double rpm) {
    double ret = agxModelDotNetPINVOKE.HighLevelEngine_getTorqueAtRPM(swigCPtr, rpm);
    return ret;
  }

  public void setIdleThrottle(double throttle) {
    agxModelDotNetPINVOKE.HighLevelEngine_setIdleThrottle(swigCPtr, throttle);
  }

  public void setUserThrottleCommand(double throttle) {
    agxModelDotNetPINVOKE.HighLevelEngine_setUserThrottleCommand(swigCPtr, throttle);
  }

  public void setExtraLoad(double torque) {
    agxModelDotNetPINVOKE.HighLevelEngine_setExtraLoad(swigCPtr, torque);
  }

  public void setIdleTorqueController(IdleTorqueControllerShell controller) {
    // Only the controller's handle is passed, and a null controller becomes a zero handle.
    agxModelDotNetPINVOKE.HighLevelEngine_setIdleTorqueController(swigCPtr, IdleTorqueControllerShell.getCPtr(controller));
  }

  public IdleTorqueControllerShell getIdleTorqueController() {
    IntPtr cPtr = agxModelDotNetPINVOKE.HighLevelEngine_getIdleTorqueController(swigCPtr);
    // Each call builds a fresh wrapper that does not own the native controller, so disposing it
    // never deletes the controller. Two calls return distinct managed objects, and a zero pointer
    // yields null.
    IdleTorqueControllerShell ret = (cPtr == IntPtr.Zero) ? null : new IdleTorqueControllerShell(cPtr, false);
    return ret;
  }

  public double getTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelEngine_getTorque(swigCPtr);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.HighLevelEngine_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelEngine_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // Store and restore rethrow any recorded native exception before their result is returned.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelEngine_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
