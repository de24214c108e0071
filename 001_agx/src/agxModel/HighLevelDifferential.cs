/*
 * Wraps a native differential that reports drive shaft and output shaft speed and torque, with a
 * mechanical efficiency and a gearing ratio that can be set. Named left and right accessors sit
 * beside index-based ones that take an unsigned output index. Every getter queries native code on
 * each call, and no value is cached on this side. The calculateRatio, store and restore overrides
 * let callers holding a base differential reach this native version.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class HighLevelDifferential : Differential {
  private HandleRef swigCPtr;

  internal HighLevelDifferential(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.HighLevelDifferential_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HighLevelDifferential obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    // An owned instance throws rather than being deleted. Because the flag is cleared first, a
    // second Dispose call zeroes the handle and reaches the base Dispose.
    if (swigCPtr.Handle != IntPtr.Zero) {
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

  public HighLevelDifferential() : this(agxModelDotNetPINVOKE.new_HighLevelDifferential(), true) {
  }

  public double getDriveShaftRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getDriveShaftRPM(swigCPtr);
    return ret;
  }

  public double getLeftRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getLeftRPM(swigCPtr);
    return ret;
  }

  public double getRightRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getRightRPM(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index is a uint, so a negative int literal does not compile, and a cast such as (uint)(-1)
  /// wraps to 4294967295 before it reaches native code.
  /// </summary>
  public double getOutputShaftRPM(uint outputIndex) {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getOutputShaftRPM(swigCPtr, outputIndex);
    return ret;
  }

  public double getDriveShaftTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getDriveShaftTorque(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Uses the same unsigned output index as getOutputShaftRPM, so the wrapping example there
  /// applies here as well.
  /// </summary>
  public double getOutputShaftTorque(uint outputIndex) {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getOutputShaftTorque(swigCPtr, outputIndex);
    return ret;
  }

  public double getLeftTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getLeftTorque(swigCPtr);
    return ret;
  }

  public double getRightTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getRightTorque(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is not checked here: any double, including zero or a negative number, is forwarded
  /// as it is.
  /// </summary>
  public void setMechanicalEfficiency(double efficiency) {
    agxModelDotNetPINVOKE.HighLevelDifferential_setMechanicalEfficiency(swigCPtr, efficiency);
  }

  public double getMechanicalEfficiency() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getMechanicalEfficiency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// As with the efficiency, the ratio goes to native code without any range check on this side.
  /// </summary>
  public void setGearingRatio(double ratio) {
    agxModelDotNetPINVOKE.HighLevelDifferential_setGearingRatio(swigCPtr, ratio);
  }

  public double getGearingRatio() {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_getGearingRatio(swigCPtr);
    return ret;
  }

  public override double calculateRatio(int type) {
    double ret = agxModelDotNetPINVOKE.HighLevelDifferential_calculateRatio(swigCPtr, type);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelDifferential_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // A native exception raised during store or restore is rethrown here before the boolean result
    // is returned.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelDifferential_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
