/*
 * Wraps a native ConstraintAction that stores a compliance value for a constraint. setCompliance
 * sets the value either alone or together with a degree-of-freedom index, and getCompliance reads
 * it back. getTypedImplementation exposes the underlying two-argument callback object as an opaque
 * handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetComplianceConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by SetComplianceConstraintAction_SWIGUpcast, and this
  /// class keeps the unconverted pointer.
  /// </summary>
  public SetComplianceConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetComplianceConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;

          try {
            // An AccessViolationException from unreference is caught and discarded; ownership was
            // already cleared, so calling Dispose again does nothing.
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

  public double getCompliance() {
    double ret = agxControlSWIGPINVOKE.SetComplianceConstraintAction_getCompliance(swigCPtr);
    return ret;
  }

  public void setCompliance(double newCompliance) {
    agxControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_0(swigCPtr, newCompliance);
  }

  /// <summary>
  /// dof is passed as-is, with no range check on the managed side.
  /// </summary>
  public void setCompliance(double newCompliance, int dof) {
    agxControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_1(swigCPtr, newCompliance, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetComplianceConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // Returns null for a zero pointer and otherwise a non-owning opaque handle.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetComplianceConstraintAction() : this(agxControlSWIGPINVOKE.new_SetComplianceConstraintAction(), true) {
  }

}
}
