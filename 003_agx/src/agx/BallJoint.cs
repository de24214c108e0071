using System;
using System.Runtime.InteropServices;

namespace agx {

  public class BallJoint : Constraint {
    /// <summary>
    /// Holds the joint's own native pointer, which can differ from the upcast pointer the base
    /// class keeps; getNumDOF is called with this one.
    /// </summary>
    private HandleRef swigCPtr;

    public BallJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
    /// instead of failing here.
    /// </summary>
    public static HandleRef getCPtr(BallJoint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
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
            // For a non-referenced joint that owns its memory, disposal throws here, and the base
            // Dispose below is not reached on that call. Ownership is already cleared, so a later
            // Dispose passes this branch without throwing.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Values count up from ALL_DOF at -1: TRANSLATIONAL_1 is 0, TRANSLATIONAL_2 is 1,
    /// TRANSLATIONAL_3 is 2 and NUM_DOF is 3.
    /// </summary>
    public enum DOF {
      ALL_DOF = -1,
      TRANSLATIONAL_1,
      TRANSLATIONAL_2,
      TRANSLATIONAL_3,
      NUM_DOF
    }

    public BallJoint(BallJointFrame bf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_0(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
      // Once the native constructor returns, any exception it recorded is rethrown here, so a
      // failed build surfaces as a managed exception.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BallJoint(BallJointFrame bf, RigidBody rb1) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_1(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    }

    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    }

    public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    }

    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2, Vec3 rb2LocalAttachPoint) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_5(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint), RigidBody.getCPtr(rb2), Vec3.getCPtr(rb2LocalAttachPoint)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_6(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint), RigidBody.getCPtr(rb2)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint) : this(agxSWIGPINVOKE.new_BallJoint__SWIG_7(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public override int getNumDOF() {
      int ret = agxSWIGPINVOKE.BallJoint_getNumDOF(swigCPtr);
      return ret;
    }
  }

}
