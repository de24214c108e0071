/*
 * Wraps a native action tied to a rigid body and exposes that body. It uses the same
 * ownership-aware Dispose and finalizer as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class BodyAction : Action {
    private HandleRef swigCPtr;

    public BodyAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.BodyAction_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BodyAction obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BodyAction() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        // Reference-counted objects are released by unreference, with access violations ignored.
        // Other owned objects are deleted through the native destructor.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch ( AccessViolationException ) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxControlSWIGPINVOKE.delete_BodyAction(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public agx.RigidBody getRigidBody() {
      IntPtr cPtr = agxControlSWIGPINVOKE.BodyAction_getRigidBody(swigCPtr);
      // A zero pointer maps to null. The returned body does not own its native object, so
      // disposing that wrapper leaves the body in place.
      agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    public BodyAction() : this(agxControlSWIGPINVOKE.new_BodyAction(), true) {
    }
  }

}
