/*
 * Wraps a native controller built for a HighLevelEngine with a wanted RPM, forwarding setters for
 * wanted RPM and throttle, a fuel-consumption query, update, and stream store and restore to
 * native functions. Only store and restore rethrow a pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class RPMController : IdleTorqueControllerShell {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while swigCPtr keeps the derived
  /// pointer for this class's own calls.
  /// </summary>
  internal RPMController(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.RPMController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RPMController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so ownership is decided once and shared with the base wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;    
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The derived handle is cleared first, then the base wrapper releases its upcast pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Objects made here own their native counterpart (true), so Dispose follows the owning branch
  /// above.
  /// </summary>
  public RPMController(HighLevelEngine engine, double wantedRPM) : this(agxModelDotNetPINVOKE.new_RPMController(HighLevelEngine.getCPtr(engine), wantedRPM), true) {
  }

  public void setWantedRPM(double wantedRPM) {
    agxModelDotNetPINVOKE.RPMController_setWantedRPM(swigCPtr, wantedRPM);
  }

  public void setWantedThrottle(double wantedThrottle) {
    agxModelDotNetPINVOKE.RPMController_setWantedThrottle(swigCPtr, wantedThrottle);
  }

  public double getAccumulatedFuelConsumption() {
    double ret = agxModelDotNetPINVOKE.RPMController_getAccumulatedFuelConsumption(swigCPtr);
    return ret;
  }

  public override void update() {
    agxModelDotNetPINVOKE.RPMController_update(swigCPtr);
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.RPMController_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.RPMController_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
