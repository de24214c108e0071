/*
 * Wraps a native frame that holds a point and an axis for a prismatic constraint. The point and
 * axis can be set together or one at a time, and the axis is read back through getAxis. The
 * wrapper owns any native object it constructs and frees it in Dispose, which the finalizer also
 * calls.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class PrismaticFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  internal PrismaticFrame(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.PrismaticFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PrismaticFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PrismaticFrame() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_PrismaticFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed because the native object is already released, and base.Dispose
      // then runs the base class's own disposal.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PrismaticFrame() : this(telvaVoPINVOKE.new_PrismaticFrame__SWIG_0(), true) {
  }

  public PrismaticFrame(Vec3 point, Vec3 axis) : this(telvaVoPINVOKE.new_PrismaticFrame__SWIG_1(Vec3.getCPtr(point), Vec3.getCPtr(axis)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    telvaVoPINVOKE.PrismaticFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
    // Each setter checks for an error raised by the native call and rethrows it as a managed
    // exception.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 point) {
    telvaVoPINVOKE.PrismaticFrame_setPoint(swigCPtr, Vec3.getCPtr(point));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 point, Vec3 axis) {
    telvaVoPINVOKE.PrismaticFrame_set(swigCPtr, Vec3.getCPtr(point), Vec3.getCPtr(axis));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getAxis() {
    // The returned Vec3 is marked non-owning, so disposing it does not delete the native vector.
    Vec3 ret = new Vec3(telvaVoPINVOKE.PrismaticFrame_getAxis(swigCPtr), false);
    return ret;
  }

}

}
