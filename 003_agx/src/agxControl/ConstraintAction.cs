/*
 * Wraps a native action tied to a constraint and exposes that constraint. Its native object is
 * released through reference counting when the class is referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class ConstraintAction : Action {
    private HandleRef swigCPtr;

    public ConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConstraintAction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object outside reference counting is not deleted from managed code. This path
          // throws after clearing the flag and skips the remaining Dispose steps.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public agx.Constraint getConstraint() {
      IntPtr cPtr = agxControlSWIGPINVOKE.ConstraintAction_getConstraint(swigCPtr);
      // Returns null when the native pointer is zero. Otherwise it returns a non-owning wrapper,
      // so disposing that wrapper leaves the constraint itself untouched.
      agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
      return ret;
    }

    public ConstraintAction() : this(agxControlSWIGPINVOKE.new_ConstraintAction(), true) {
    }
  }

}
