/*
 * Wraps a native lock joint that holds two rigid bodies, or one body, fixed relative to each
 * other, using a native handle. Each public constructor asks the native side for a new joint and
 * passes the pointer to the internal constructor, which marks it as owned. Dispose frees the
 * native object only while this wrapper owns it, then clears the handle and hands off to the base
 * constraint's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class LockJoint : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by LockJoint_SWIGUpcast, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal LockJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.LockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null joint maps to a zero handle, so native calls receive a null pointer rather than
  /// throwing here.
  /// </summary>
  internal static HandleRef getCPtr(LockJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LockJoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose call, for example
          // from the finalizer, does not delete the object again.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_LockJoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values 0 to 5 index the six degrees of freedom, ALL_DOF (-1) selects all of them, and NUM_DOF
  /// (6) is their count.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1 = 0,
    TRANSLATIONAL_2 = 1,
    TRANSLATIONAL_3 = 2,
    ROTATIONAL_1 = 3,
    ROTATIONAL_2 = 4,
    ROTATIONAL_3 = 5,
    NUM_DOF = 6
  }

  public LockJoint(RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_LockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
  }

  public LockJoint(RigidBody rb1) : this(telvaVoPINVOKE.new_LockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_LockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_LockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_LockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// Vec3 arguments can raise a native error, which is rethrown here as a managed exception once
  /// the object exists.
  /// </summary>
  public LockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(telvaVoPINVOKE.new_LockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), Vec3.getCPtr(worldAnchorPoint)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(telvaVoPINVOKE.new_LockJoint__SWIG_6(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAnchorPoint)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.LockJoint_getNumDOF(swigCPtr);
    return ret;
  }

}

}
