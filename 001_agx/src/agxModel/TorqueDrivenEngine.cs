/*
 * Wraps a native engine driven by a throttle value; HighLevelEngine builds on it. Throttle and
 * idle RPM are set and read through native calls, and getRPM reports the current speed. The
 * addNotification, preUpdate, store and restore overrides let the simulation and storage paths
 * reach this native engine. getThrottle is virtual, so a derived engine can supply its own
 * reading.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class TorqueDrivenEngine : RotationalUnit {
  private HandleRef swigCPtr;

  internal TorqueDrivenEngine(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TorqueDrivenEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TorqueDrivenEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // An owned instance throws instead of being deleted. Clearing the flag first lets a second
      // Dispose call zero the handle and continue into the base Dispose.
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

  public TorqueDrivenEngine() : this(agxModelDotNetPINVOKE.new_TorqueDrivenEngine(), true) {
  }

  public double getRPM() {
    double ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_getRPM(swigCPtr);
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  /// <summary>
  /// The value is forwarded without a range check on this side.
  /// </summary>
  public void setThrottle(double throttle) {
    agxModelDotNetPINVOKE.TorqueDrivenEngine_setThrottle(swigCPtr, throttle);
  }

  /// <summary>
  /// Virtual and overridden by HighLevelEngine. On such an object this native function is not
  /// reached through getThrottle, even when the call is made via a TorqueDrivenEngine reference.
  /// </summary>
  public virtual double getThrottle() {
    double ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_getThrottle(swigCPtr);
    return ret;
  }

  public void setIdleRPM(double idleRPM) {
    agxModelDotNetPINVOKE.TorqueDrivenEngine_setIdleRPM(swigCPtr, idleRPM);
  }

  public double getIdleRPM() {
    double ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_getIdleRPM(swigCPtr);
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // Store and restore rethrow any exception recorded by native code before returning their
    // result.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueDrivenEngine_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
