/*
 * Wraps a native constraint action as a .NET Action. It owns the native object created by its
 * public constructor and deletes it once through Dispose or the finalizer. The constraint it
 * refers to is exposed as a non-owning wrapper.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class ConstraintAction : Action {
  private HandleRef swigCPtr;

  internal ConstraintAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.ConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_ConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.Constraint getConstraint() {
    global::System.IntPtr cPtr = agxControlDotNetPINVOKE.ConstraintAction_getConstraint(swigCPtr);
    // A zero native pointer yields null, so callers must check before use. Any other pointer is
    // wrapped with ownership false.
    agx.Constraint ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public ConstraintAction() : this(agxControlDotNetPINVOKE.new_ConstraintAction(), true) {
  }

}

}
