/*
 * Wraps a native one-degree-of-freedom constraint: each method passes the stored handle to a
 * telvaVoPINVOKE entry and turns the returned pointer into a wrapper, or into null when the
 * pointer is zero. Wrappers handed out by safeCast and the controller getters are marked as not
 * owning their native object, and no finalizer is declared here.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Constraint1DOF : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the pointer as given, so calls
  /// specific to this class use their own handle even if the two differ.
  /// </summary>
  internal Constraint1DOF(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Constraint1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Constraint1DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning instance has its flag cleared and then throws, so base.Dispose is not reached; a
  /// non-owning one drops its handle, suppresses finalization and passes on to base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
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

  public static Constraint1DOF safeCast(Constraint constraint) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint1DOF_safeCast(Constraint.getCPtr(constraint));
    // A zero result from the native cast yields null rather than a wrapper.
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    return ret;
  }

  public LockController getLock1D() {
    IntPtr cPtr = telvaVoPINVOKE.Constraint1DOF_getLock1D__SWIG_0(swigCPtr);
    LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = telvaVoPINVOKE.Constraint1DOF_getMotor1D__SWIG_0(swigCPtr);
    TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = telvaVoPINVOKE.Constraint1DOF_getElectricMotorController__SWIG_0(swigCPtr);
    ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
    return ret;
  }

  public RangeController getRange1D() {
    IntPtr cPtr = telvaVoPINVOKE.Constraint1DOF_getRange1D__SWIG_0(swigCPtr);
    RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  public double getAngle() {
    double ret = telvaVoPINVOKE.Constraint1DOF_getAngle(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed() {
    double ret = telvaVoPINVOKE.Constraint1DOF_getCurrentSpeed(swigCPtr);
    return ret;
  }

}

}
