/*
 * Wraps a native SecondaryConstraintAction subclass whose executeAction takes a time value and is
 * called natively through this wrapper's own pointer. getTypedImplementation exposes its callback
 * object as an opaque handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetLockPositionToCurrentConstraintAction : SecondaryConstraintAction {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to SecondaryConstraintAction, which converts it again for Action; this
  /// class keeps its unconverted pointer.
  /// </summary>
  public SetLockPositionToCurrentConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SetLockPositionToCurrentConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  public SWIGTYPE_p_agxControl__CallbackActionImplementation getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__CallbackActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__CallbackActionImplementation(cPtr, false);
    return ret;
  }

  public SetLockPositionToCurrentConstraintAction() : this(agxControlSWIGPINVOKE.new_SetLockPositionToCurrentConstraintAction(), true) {
  }

  /// <summary>
  /// Declared with new, so it hides the base member rather than overriding it: a call made through
  /// a base-class reference binds to the base member, not to this one.
  /// </summary>
  public new void executeAction(double time) {
    agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_executeAction(swigCPtr, time);
  }

}
}
