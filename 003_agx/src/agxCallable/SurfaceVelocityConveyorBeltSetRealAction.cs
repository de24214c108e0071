/*
 * Wraps a native action built from an agx.SurfaceVelocityConveyorBelt, a function name, a double
 * value and a time. It inherits scheduling, triggering and reference release from
 * agxControl.Action, and adds validity, class-name and storage queries through
 * agxCallableSWIGPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCallable {

public class SurfaceVelocityConveyorBeltSetRealAction : agxControl.Action {
  /// <summary>
  /// Hides Action's handle: the base constructor receives the pointer produced by the upcast call,
  /// and this field keeps the pointer as passed in for this class's own native calls.
  /// </summary>
  private new HandleRef swigCPtr;

  public SurfaceVelocityConveyorBeltSetRealAction(IntPtr cPtr, bool cMemoryOwn) : base(agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceVelocityConveyorBeltSetRealAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Uses the same release logic as Action.Dispose. Because swigCMemOwn is inherited and cleared
  /// here, Action's Dispose, reached through base.Dispose, finds it false and does not call
  /// unreference a second time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object is built and wrapped with ownership true through this(...), and only then is
  /// the pending-exception check made, so a native error is thrown from this constructor.
  /// functionName is sent as UTF-8 bytes.
  /// </summary>
  public SurfaceVelocityConveyorBeltSetRealAction(agx.SurfaceVelocityConveyorBelt callableObject, string functionName, double value, double time) : this(agxCallableSWIGPINVOKE.new_SurfaceVelocityConveyorBeltSetRealAction(agx.SurfaceVelocityConveyorBelt.getCPtr(callableObject), agx.agxSWIG.StringToUtf8Bytes(functionName), value, time), true) {
    if (agxCallableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCallableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_isValid(swigCPtr);
    return ret;
  }

  new public SWIGTYPE_p_agxStream__StorageAgent getStorageAgent() {
    IntPtr cPtr = agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_getStorageAgent(swigCPtr);
    SWIGTYPE_p_agxStream__StorageAgent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__StorageAgent(cPtr, false);
    return ret;
  }

  new public static string getConstructClassId() {
    string ret = agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_getConstructClassId();
    return ret;
  }

  public string getClassName() {
    string ret = agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_getClassName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a base agx.Serializable wrapper rather than this type, marked as not owning, or null
  /// for a zero pointer.
  /// </summary>
  new public static agx.Serializable create() {
    IntPtr cPtr = agxCallableSWIGPINVOKE.SurfaceVelocityConveyorBeltSetRealAction_create();
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    return ret;
  }

}

}
