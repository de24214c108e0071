/*
 * Wraps a native hinge frame, a constraint frame set by a center point and an axis, forwarding
 * each call through agxSWIGPINVOKE. Wrappers built by the public constructors own their native
 * object. The setters and the Vec3 constructor check for pending native exceptions and rethrow
 * them.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class HingeFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original, so both refer to
  /// one native frame.
  /// </summary>
  internal HingeFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.HingeFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HingeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HingeFrame() {
    Dispose();
  }

  /// <summary>
  /// The native delete runs at most once and only when swigCMemOwn is set; the base class then
  /// releases its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_HingeFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HingeFrame() : this(agxSWIGPINVOKE.new_HingeFrame__SWIG_0(), true) {
  }

  public HingeFrame(Vec3 center, Vec3 axis) : this(agxSWIGPINVOKE.new_HingeFrame__SWIG_1(Vec3.getCPtr(center), Vec3.getCPtr(axis)), true) {
    // A native error raised while building from center and axis is rethrown here, after the
    // wrapper already holds the returned pointer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.HingeFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(Vec3 center) {
    agxSWIGPINVOKE.HingeFrame_setCenter(swigCPtr, Vec3.getCPtr(center));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHinge(agx.Vec3 center, agx.Vec3 axis) {
    agxSWIGPINVOKE.HingeFrame_setHinge(swigCPtr, agx.Vec3.getCPtr(center), agx.Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getAxis() {
    // The Vec3 is wrapped with ownership false, so disposing it never frees the native vector.
    agx.Vec3 ret = new agx.Vec3(agxSWIGPINVOKE.HingeFrame_getAxis(swigCPtr), false);
    return ret;
  }

}

}
