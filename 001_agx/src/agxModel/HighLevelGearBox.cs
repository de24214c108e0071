/*
 * Wraps a native high-level gearbox so managed code can set its gear ratios and mechanical
 * efficiency, read its speed and torque, and store or restore its state. Each method passes this
 * wrapper's native handle to the interop layer. Calls that take an object argument then rethrow
 * any exception the native side left pending.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class HighLevelGearBox : GearBox {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal HighLevelGearBox(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.HighLevelGearBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HighLevelGearBox obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An instance made with the public constructor owns its native object. Its first Dispose clears
  /// ownership and throws, leaving the handle set. A second call then zeroes the handle and
  /// disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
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

  public HighLevelGearBox() : this(agxModelDotNetPINVOKE.new_HighLevelGearBox(), true) {
  }

  /// <summary>
  /// The ratio vector is passed as a native pointer, so a null argument reaches the native side as
  /// a zero handle.
  /// </summary>
  public void setGearRatios(SWIGTYPE_p_agx__VectorT_double_t gear_ratios) {
    agxModelDotNetPINVOKE.HighLevelGearBox_setGearRatios(swigCPtr, SWIGTYPE_p_agx__VectorT_double_t.getCPtr(gear_ratios));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelGearBox_getRPM(swigCPtr);
    return ret;
  }

  public double getIncomingRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelGearBox_getIncomingRPM(swigCPtr);
    return ret;
  }

  public double getTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelGearBox_getTorque(swigCPtr);
    return ret;
  }

  public void setMechanicalEfficiency(double efficiency) {
    agxModelDotNetPINVOKE.HighLevelGearBox_setMechanicalEfficiency(swigCPtr, efficiency);
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelGearBox_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelGearBox_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
