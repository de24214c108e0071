/*
 * Holds angle-based constraint data in a native object, created either empty or from an attachment
 * pair and an angle. Instances made by these constructors own that object, and the finalizer or
 * Dispose deletes it once. Getters forward the handle through telvaVoPINVOKE.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ConstraintAngleBasedData : ElementaryConstraintData {
  private HandleRef swigCPtr;

  internal ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintAngleBasedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstraintAngleBasedData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the flag before the delete and zeroing the handle afterwards make a second call,
      // such as one from the finalizer, skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ConstraintAngleBasedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ConstraintAngleBasedData() : this(telvaVoPINVOKE.new_ConstraintAngleBasedData__SWIG_0(), true) {
  }

  public ConstraintAngleBasedData(AttachmentPair ap, Angle angle) : this(telvaVoPINVOKE.new_ConstraintAngleBasedData__SWIG_1(AttachmentPair.getCPtr(ap), Angle.getCPtr(angle)), true) {
  }

  public Angle getAngle() {
    IntPtr cPtr = telvaVoPINVOKE.ConstraintAngleBasedData_getAngle(swigCPtr);
    Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
    return ret;
  }

  public Vec3 getDir1() {
    // Unlike getAngle, no zero check is made, so a wrapper is always built.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintAngleBasedData_getDir1(swigCPtr), false);
    return ret;
  }

  public Vec3 getDir2() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ConstraintAngleBasedData_getDir2(swigCPtr), false);
    return ret;
  }

}

}
