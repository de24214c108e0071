/*
 * Wraps a native ConstraintAction that holds a damping value. setDamping writes the value, with or
 * without a degree-of-freedom index, and getDamping reads it. getTypedImplementation hands out the
 * underlying callback object only as an opaque handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetDampingConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  public SetDampingConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetDampingConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // Referenced native classes are released by unreference; ownership is cleared first, so
      // repeated Dispose calls skip the release.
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

  public double getDamping() {
    double ret = agxControlSWIGPINVOKE.SetDampingConstraintAction_getDamping(swigCPtr);
    return ret;
  }

  public void setDamping(double newDamping) {
    // The single-argument form maps to a separate native overload from the one that takes dof.
    agxControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_0(swigCPtr, newDamping);
  }

  public void setDamping(double newDamping, int dof) {
    agxControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_1(swigCPtr, newDamping, dof);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetDampingConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // A zero pointer gives null, and any other pointer is wrapped without ownership.
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    return ret;
  }

  public SetDampingConstraintAction() : this(agxControlSWIGPINVOKE.new_SetDampingConstraintAction(), true) {
  }

}
}
