/*
 * Wraps a native SecondaryConstraintAction that can be run on demand through executeAction with a
 * time value, and exposes an untyped callback implementation through getTypedImplementation.
 * Construction takes ownership of the native object.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetLockPositionToCurrentConstraintAction : SecondaryConstraintAction {
  private HandleRef swigCPtr;

  internal SetLockPositionToCurrentConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetLockPositionToCurrentConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // While owned, Dispose throws MethodAccessException rather than deleting; the ownership
        // flag is cleared beforehand, so a repeated call goes on to zero the handle and dispose
        // the base.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public SWIGTYPE_p_agxControl__CallbackActionImplementation getTypedImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__CallbackActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__CallbackActionImplementation(cPtr, false);
    return ret;
  }

  public SetLockPositionToCurrentConstraintAction() : this(agxControlDotNetPINVOKE.new_SetLockPositionToCurrentConstraintAction(), true) {
  }

  public void executeAction(double time) {
    // The time is forwarded to native code as given, with no pending-exception check.
    agxControlDotNetPINVOKE.SetLockPositionToCurrentConstraintAction_executeAction(swigCPtr, time);
  }

}

}
