/*
 * Wraps a native ConstraintAction that holds a flag for enabling or disabling a constraint.
 * setEnabling stores the flag, getEnabling reads it, and getTypedImplementation returns the
 * one-argument bool callback object as an opaque handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetEnableConstraintAction : ConstraintAction {
  private HandleRef swigCPtr;

  public SetEnableConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetEnableConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this instance so that two threads disposing at once cannot both release the native
  /// object; ownership is cleared before unreference runs.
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

  public bool getEnabling() {
    bool ret = agxControlSWIGPINVOKE.SetEnableConstraintAction_getEnabling(swigCPtr);
    return ret;
  }

  public void setEnabling(bool enable) {
    agxControlSWIGPINVOKE.SetEnableConstraintAction_setEnabling(swigCPtr, enable);
  }

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetEnableConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    // The pointer is wrapped without ownership, or null is returned when the native side gives a
    // zero pointer.
    SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public SetEnableConstraintAction() : this(agxControlSWIGPINVOKE.new_SetEnableConstraintAction(), true) {
  }

}
}
