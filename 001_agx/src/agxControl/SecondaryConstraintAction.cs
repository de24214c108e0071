/*
 * Wraps a native Action that refers to a constraint, exposed through getConstraint. The
 * parameterless constructor creates and owns the native object, and Dispose deletes it only while
 * owned; SetLockPositionToCurrentConstraintAction derives from this class.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SecondaryConstraintAction : Action {
  private HandleRef swigCPtr;

  internal SecondaryConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SecondaryConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SecondaryConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SecondaryConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SecondaryConstraintAction_getConstraint(swigCPtr);
    // Returns null for a zero pointer; otherwise a non-owning agx.Constraint, so disposing it
    // leaves the constraint alive.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public SecondaryConstraintAction() : this(agxControlDotNetPINVOKE.new_SecondaryConstraintAction(), true) {
  }

}

}
