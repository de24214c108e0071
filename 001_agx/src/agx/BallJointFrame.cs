/*
 * Wraps a native ball-joint frame for C#, forwarding each call through telvaVoPINVOKE with the
 * HandleRef held here. The constructor passes the upcast pointer to ConstraintFrame and keeps the
 * derived pointer for its own calls. Dispose deletes the native object only when this wrapper owns
 * it, then hands off to the base Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BallJointFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  internal BallJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BallJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BallJointFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BallJointFrame() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle!= IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BallJointFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BallJointFrame() : this(telvaVoPINVOKE.new_BallJointFrame__SWIG_0(), true) {
  }

  public BallJointFrame(Vec3 center) : this(telvaVoPINVOKE.new_BallJointFrame__SWIG_1(Vec3.getCPtr(center)), true) {
    // Native errors are queued rather than thrown across the boundary, so the pending exception is
    // checked and rethrown here after the native call returns.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(Vec3 center) {
    telvaVoPINVOKE.BallJointFrame_setCenter(swigCPtr, Vec3.getCPtr(center));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getCenter() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.BallJointFrame_getCenter(swigCPtr), false);
    return ret;
  }
}

}
