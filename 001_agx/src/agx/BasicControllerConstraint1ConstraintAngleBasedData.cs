/*
 * Wraps a native controller constraint whose data is a ConstraintAngleBasedData, layered over
 * ElementaryConstraint1. The constructor gives the upcast pointer to the base and keeps the
 * derived pointer for its own calls. Dispose deletes the native object only if owned, clears the
 * handle, then runs the base Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BasicControllerConstraint1ConstraintAngleBasedData : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  internal BasicControllerConstraint1ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicControllerConstraint1ConstraintAngleBasedData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BasicControllerConstraint1ConstraintAngleBasedData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BasicControllerConstraint1ConstraintAngleBasedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ConstraintAngleBasedData getData() {
    // Each call builds a new wrapper around the returned pointer, with its ownership flag set to
    // false.
    ConstraintAngleBasedData ret = new ConstraintAngleBasedData(telvaVoPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_getData__SWIG_0(swigCPtr), false);
    return ret;
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    // Calls the derived native setter instead of the base one; a null ap reaches it as a zero
    // handle through getCPtr.
    telvaVoPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}
