using System;
using System.Runtime.InteropServices;

namespace agx {

  public class BallJointFrame : ConstraintFrame {
    private HandleRef swigCPtr;

    public BallJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BallJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BallJointFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BallJointFrame() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_BallJointFrame(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public BallJointFrame() : this(agxSWIGPINVOKE.new_BallJointFrame__SWIG_0(), true) {
    }

    public BallJointFrame(Vec3 center) : this(agxSWIGPINVOKE.new_BallJointFrame__SWIG_1(Vec3.getCPtr(center)), true) {
      // Any exception the native call recorded is rethrown here once it returns.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCenter(Vec3 center) {
      agxSWIGPINVOKE.BallJointFrame_setCenter(swigCPtr, Vec3.getCPtr(center));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vec3 getCenter() {
      // The Vec3 is built with ownership set to false, so disposing it never frees the native
      // value it points at.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.BallJointFrame_getCenter(swigCPtr), false);
      return ret;
    }
  }

}
