/*
 * Wraps a native ball joint that derives from Constraint. Each public constructor calls the native
 * factory overload that matches its arguments: a BallJointFrame, per-body attachment Frames, or
 * per-body local Vec3 attach points, with the later bodies optional. The base class receives the
 * upcast pointer, and this class keeps the derived pointer for its own calls. Dispose releases
 * this level first and then calls the base Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BallJoint : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by BallJoint_SWIGUpcast, while this class keeps the
  /// original cPtr for the BallJoint-specific native calls.
  /// </summary>
  internal BallJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BallJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BallJoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from Constraint and shared with it. It is cleared before the
        // native delete, and base.Dispose runs afterwards inside the same lock.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BallJoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF sits at -1, outside the indexed range 0 to 2. NUM_DOF follows at 3, which equals the
    /// number of translational entries.
    /// </summary>
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    NUM_DOF
  }

  public BallJoint(BallJointFrame bf, RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_BallJoint__SWIG_0(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public BallJoint(BallJointFrame bf, RigidBody rb1) : this(telvaVoPINVOKE.new_BallJoint__SWIG_1(BallJointFrame.getCPtr(bf), RigidBody.getCPtr(rb1)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Frame-based overloads do not check for a pending native exception after construction,
  /// while the BallJointFrame and Vec3 overloads do.
  /// </summary>
  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_BallJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_BallJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public BallJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_BallJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2, Vec3 rb2LocalAttachPoint) : this(telvaVoPINVOKE.new_BallJoint__SWIG_5(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint), RigidBody.getCPtr(rb2), Vec3.getCPtr(rb2LocalAttachPoint)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint, RigidBody rb2) : this(telvaVoPINVOKE.new_BallJoint__SWIG_6(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint), RigidBody.getCPtr(rb2)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public BallJoint(RigidBody rb1, Vec3 rb1LocalAttachPoint) : this(telvaVoPINVOKE.new_BallJoint__SWIG_7(RigidBody.getCPtr(rb1), Vec3.getCPtr(rb1LocalAttachPoint)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    // The value is read from native code on every call and is not cached.
    int ret = telvaVoPINVOKE.BallJoint_getNumDOF(swigCPtr);
    return ret;
  }

}

}
