/*
 * Wraps a native view of one constraint's force values in a managed object that owns its native
 * counterpart. Four public constructors create it: empty, from a data block and an index, or by
 * conversion from an entity instance or an EntityPtr. All of them pass ownership true. Each
 * accessor reads through swigCPtr and returns a wrapper built with ownership argument false.
 * Dispose, called directly or from the finalizer, deletes the native object once and then zeroes
 * the handle.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConstraintForcesInstance : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstraintForcesInstance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintForcesInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes to Dispose, so an owning instance that was never disposed still has its
  /// native object deleted when it is collected.
  /// </summary>
  ~ConstraintForcesInstance() {
    Dispose();
  }

  /// <summary>
  /// The lock and the zeroed handle mean only the first call deletes an owned native object. Later
  /// calls, including the finalizer's, find a zero handle and only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ConstraintForcesInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ConstraintForcesInstance() : this(telvaVoPINVOKE.new_ConstraintForcesInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// A null data argument is passed as a zero handle, and index is forwarded unchanged to the
  /// native constructor.
  /// </summary>
  public ConstraintForcesInstance(ConstraintForcesData data, uint index) : this(telvaVoPINVOKE.new_ConstraintForcesInstance__SWIG_1(ConstraintForcesData.getCPtr(data), index), true) {
  }

  /// <summary>
  /// The conversion constructors check the pending-exception slot after the native call, so a
  /// failure there surfaces as a managed exception from new.
  /// </summary>
  public ConstraintForcesInstance(SWIGTYPE_p_agxData__EntityInstance other) : this(telvaVoPINVOKE.new_ConstraintForcesInstance__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintForcesInstance(EntityPtr other) : this(telvaVoPINVOKE.new_ConstraintForcesInstance__SWIG_3(EntityPtr.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero native pointer. Otherwise it returns a ConstraintForcesData with
  /// ownership false, whose Dispose only zeroes its handle and never reaches the throwing branch.
  /// </summary>
  public ConstraintForcesData getData() {
    IntPtr cPtr = telvaVoPINVOKE.ConstraintForcesInstance_getData__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ConstraintForcesData(cPtr, false);
  }

  /// <summary>
  /// These accessors wrap the native result with ownership argument false and without a zero check,
  /// so they never return null.
  /// </summary>
  public Name name() {
    Name ret = new Name(telvaVoPINVOKE.ConstraintForcesInstance_name__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Name type() {
    Name ret = new Name(telvaVoPINVOKE.ConstraintForcesInstance_type__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body1Force() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintForcesInstance_body1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body2Force() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintForcesInstance_body2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body1Torque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintForcesInstance_body1Torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body2Torque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintForcesInstance_body2Torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scalar values come back as SWIGTYPE_p_double wrappers rather than as managed double values.
  /// </summary>
  public SWIGTYPE_p_double motor1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_motor1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double motor2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_motor2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double lock1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_lock1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double lock2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_lock2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double range1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_range1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double range2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_range2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double angle1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_angle1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double angle2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_angle2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_currentSpeed1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ConstraintForcesInstance_currentSpeed2__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
