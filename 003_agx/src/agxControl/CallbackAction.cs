/*
 * Wraps a native action that is built either empty or around an ActionImplementation. It shares
 * its ownership handling, finalizer and deletion path with the sibling action wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class CallbackAction : Action {
    private HandleRef swigCPtr;

    public CallbackAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.CallbackAction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CallbackAction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~CallbackAction() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          // The flag is cleared first so that a later finalizer run or a repeated Dispose does not
          // release the native object again.
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxControlSWIGPINVOKE.delete_CallbackAction(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The implementation is passed by handle, and a null implementation reaches native code as a
    /// zero pointer via getCPtr.
    /// </summary>
    public CallbackAction(ActionImplementation implementation) : this(agxControlSWIGPINVOKE.new_CallbackAction__SWIG_0(ActionImplementation.getCPtr(implementation)), true) {
    }

    public CallbackAction() : this(agxControlSWIGPINVOKE.new_CallbackAction__SWIG_1(), true) {
    }
  }

}
