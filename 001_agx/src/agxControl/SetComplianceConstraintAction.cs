/*
 * Wraps a native ConstraintAction that stores a compliance value, set either without or with an
 * int dof argument. The getter and setters call straight into native code through
 * agxControlDotNetPINVOKE with no pending-exception checks. getTypedImplementation exposes the
 * native callback implementation, typed on a double and an int, as an opaque non-owning handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetComplianceConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  internal SetComplianceConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetComplianceConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetComplianceConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetComplianceConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getCompliance() {
    double ret = agxControlDotNetPINVOKE.SetComplianceConstraintAction_getCompliance(swigCPtr);
    return ret;
  }

  public void setCompliance(double newCompliance) {
    // This overload passes no dof, leaving the choice of degrees of freedom to native code.
    agxControlDotNetPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_0(swigCPtr, newCompliance);
  }

  public void setCompliance(double newCompliance, int dof) {
    // dof is forwarded unchanged, with no managed range check.
    agxControlDotNetPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_1(swigCPtr, newCompliance, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetComplianceConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper does not own the implementation object.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetComplianceConstraintAction() : this(agxControlDotNetPINVOKE.new_SetComplianceConstraintAction(), true) {
  }

}

}
