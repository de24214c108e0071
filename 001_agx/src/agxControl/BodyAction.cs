/*
 * Wraps a native body action as a .NET Action. The object holds a handle to the native instance
 * and deletes it through Dispose or the finalizer, but only when it owns it. The attached rigid
 * body is handed out as a non-owning wrapper.
 */
namespace agxControl {

using global::System;
using global::System.Runtime.InteropServices;

public class BodyAction : Action {
  private HandleRef swigCPtr;

  internal BodyAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.BodyAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BodyAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BodyAction() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_BodyAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public agx.RigidBody getRigidBody() {
    global::System.IntPtr cPtr = agxControlDotNetPINVOKE.BodyAction_getRigidBody(swigCPtr);
    // A zero native pointer becomes null. Any other pointer is wrapped with ownership false, the
    // flag these wrappers check before deleting native memory.
    agx.RigidBody ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public BodyAction() : this(agxControlDotNetPINVOKE.new_BodyAction(), true) {
  }

}

}
