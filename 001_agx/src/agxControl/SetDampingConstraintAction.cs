/*
 * Wraps a native ConstraintAction holding a damping value, which can be set either without or with
 * an int dof argument. All calls go straight to native code through agxControlDotNetPINVOKE and
 * none checks for a pending native exception. getTypedImplementation returns the callback
 * implementation, typed on a double and an int, as an opaque non-owning handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetDampingConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  internal SetDampingConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetDampingConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetDampingConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetDampingConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getDamping() {
    double ret = agxControlDotNetPINVOKE.SetDampingConstraintAction_getDamping(swigCPtr);
    return ret;
  }

  public void setDamping(double newDamping) {
    // Overload without dof; which degrees of freedom it affects is decided natively.
    agxControlDotNetPINVOKE.SetDampingConstraintAction_setDamping__SWIG_0(swigCPtr, newDamping);
  }

  public void setDamping(double newDamping, int dof) {
    // dof is passed through unchanged, with no managed range check.
    agxControlDotNetPINVOKE.SetDampingConstraintAction_setDamping__SWIG_1(swigCPtr, newDamping, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetDampingConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // Null for a zero pointer; otherwise a non-owning wrapper.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetDampingConstraintAction() : this(agxControlDotNetPINVOKE.new_SetDampingConstraintAction(), true) {
  }

}

}
