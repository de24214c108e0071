/*
 * Wraps a native cylindrical joint as a Constraint2DOF. Each public constructor asks
 * telvaVoPINVOKE to build the joint, either from a joint frame or from bodies with attachment
 * frames, and the wrapper takes ownership of the result. The base class receives the upcast
 * pointer, while this class keeps its own swigCPtr for joint-specific calls such as getNumDOF.
 * Dispose deletes the native joint and then passes on to base.Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class CylindricalJoint : Constraint2DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, so inherited methods address the base part of the native
  /// object.
  /// </summary>
  internal CylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.CylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CylindricalJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CylindricalJoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited; it is cleared before base.Dispose runs, so the base sees
        // ownership already dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_CylindricalJoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_CylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // Rethrows any exception the native constructor left pending.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(telvaVoPINVOKE.new_CylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_CylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_CylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_CylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.CylindricalJoint_getNumDOF(swigCPtr);
    return ret;
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF is -1 and the rest count up from 0, so TRANSLATIONAL_2 is 3 and NUM_DOF is 4.
    /// </summary>
    ALL_DOF = -1,
    ROTATIONAL_1,
    ROTATIONAL_2,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

}

}
