/*
 * Wraps a native callback action as a .NET Action. The two public constructors create the native
 * object with or without an ActionImplementation and take ownership of it, so it is deleted once
 * through Dispose or the finalizer.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class CallbackAction : Action {
  private HandleRef swigCPtr;

  internal CallbackAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.CallbackAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CallbackAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CallbackAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose finds it false
        // and skips the native delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_CallbackAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null implementation is passed on as a zero handle by ActionImplementation.getCPtr rather
  /// than failing here.
  /// </summary>
  public CallbackAction(ActionImplementation implementation) : this(agxControlDotNetPINVOKE.new_CallbackAction__SWIG_0(ActionImplementation.getCPtr(implementation)), true) {
  }

  public CallbackAction() : this(agxControlDotNetPINVOKE.new_CallbackAction__SWIG_1(), true) {
  }

}

}
