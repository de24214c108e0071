/*
 * Wraps a native ConstraintAction holding a single bool, read by getEnabling and written by
 * setEnabling directly in native code. getTypedImplementation returns the callback implementation
 * typed on a bool as an opaque, non-owning handle. The parameterless constructor creates and owns
 * the native object, which Dispose deletes once while owned.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetEnableConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  internal SetEnableConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetEnableConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SetEnableConstraintAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_SetEnableConstraintAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public bool getEnabling() {
    bool ret = agxControlDotNetPINVOKE.SetEnableConstraintAction_getEnabling(swigCPtr);
    return ret;
  }

  public void setEnabling(bool enable) {
    // No pending-exception check follows this call.
    agxControlDotNetPINVOKE.SetEnableConstraintAction_setEnabling(swigCPtr, enable);
  }

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetEnableConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // A zero pointer gives null rather than an empty wrapper; the returned wrapper does not own
    // the native implementation.
    SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(cPtr, false);
    return ret;
  }

  public SetEnableConstraintAction() : this(agxControlDotNetPINVOKE.new_SetEnableConstraintAction(), true) {
  }

}

}
