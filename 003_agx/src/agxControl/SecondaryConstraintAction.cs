/*
 * Wraps a native Action that exposes a constraint. It serves as the base of
 * SetLockPositionToCurrentConstraintAction, and getConstraint returns the constraint without
 * taking ownership of it.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SecondaryConstraintAction : Action {
  private HandleRef swigCPtr;

  public SecondaryConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SecondaryConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the native class is not referenced and this wrapper owns it, ownership is dropped and
  /// MethodAccessException is thrown, so SuppressFinalize and base.Dispose are skipped.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SecondaryConstraintAction_getConstraint(swigCPtr);
    // A zero pointer maps to null; any other pointer is wrapped with the ownership flag set to
    // false.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public SecondaryConstraintAction() : this(agxControlSWIGPINVOKE.new_SecondaryConstraintAction(), true) {
  }
}
}
