/*
 * Wraps a native frame set from a point and an axis, the type that two Prismatic constructors
 * accept. Its setters pass Vec3 handles to native code and then rethrow any pending native
 * exception. getAxis returns a Vec3 wrapper that does not own its native memory.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class PrismaticFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to ConstraintFrame and the derived pointer stays in swigCPtr, as in
  /// the other wrappers.
  /// </summary>
  public PrismaticFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PrismaticFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public static HandleRef getCPtr(PrismaticFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PrismaticFrame() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        // A referenced instance is released with unreference() and any other owning instance with
        // delete_PrismaticFrame. Either way ownership is cleared first, so repeat calls skip both
        // branches.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_PrismaticFrame(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PrismaticFrame() : this(agxSWIGPINVOKE.new_PrismaticFrame__SWIG_0(), true) {
  }

  public PrismaticFrame(Vec3 point, Vec3 axis) : this(agxSWIGPINVOKE.new_PrismaticFrame__SWIG_1(Vec3.getCPtr(point), Vec3.getCPtr(axis)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.PrismaticFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 point) {
    agxSWIGPINVOKE.PrismaticFrame_setPoint(swigCPtr, Vec3.getCPtr(point));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 point, Vec3 axis) {
    agxSWIGPINVOKE.PrismaticFrame_set(swigCPtr, Vec3.getCPtr(point), Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getAxis() {
    // The result is wrapped with cMemoryOwn false, so disposing the returned Vec3 frees nothing
    // and the caller does not own its native data.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.PrismaticFrame_getAxis(swigCPtr), false);
    return ret;
  }

}
}
