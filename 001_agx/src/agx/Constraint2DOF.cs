/*
 * Wraps a native two-degree-of-freedom constraint and forwards each query through telvaVoPINVOKE
 * with the stored handle. Per-axis getters take a DOF value, sent as an int, to pick which degree
 * of freedom the controller or reading belongs to, while getScrew1D takes none. Returned pointers
 * become non-owning wrappers, or null when zero, and Dispose throws for an owning instance.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Constraint2DOF : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, while swigCPtr holds the pointer as passed, so the two
  /// handles can differ.
  /// </summary>
  internal Constraint2DOF(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Constraint2DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so a missing object can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(Constraint2DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Owning instances clear the flag and then throw MethodAccessException, skipping base.Dispose;
  /// others drop the handle before calling base.Dispose.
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

  public static Constraint2DOF safeCast(Constraint constraint) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_safeCast(Constraint.getCPtr(constraint));
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sent as its int value: FIRST is 0 and SECOND is 1.
  /// </summary>
  public enum DOF {
    FIRST,
    SECOND
  }

  public LockController getLock1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_getLock1D__SWIG_0(swigCPtr, (int)dof);
    LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : new ElectricMotorController(cPtr, false);
    return ret;
  }

  public RangeController getRange1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_getRange1D__SWIG_0(swigCPtr, (int)dof);
    RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  public ScrewController getScrew1D() {
    IntPtr cPtr = telvaVoPINVOKE.Constraint2DOF_getScrew1D__SWIG_0(swigCPtr);
    ScrewController ret = (cPtr == IntPtr.Zero) ? null : new ScrewController(cPtr, false);
    return ret;
  }

  public double getAngle(Constraint2DOF.DOF dof) {
    double ret = telvaVoPINVOKE.Constraint2DOF_getAngle(swigCPtr, (int)dof);
    return ret;
  }

  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    double ret = telvaVoPINVOKE.Constraint2DOF_getCurrentSpeed(swigCPtr, (int)dof);
    return ret;
  }

}

}
