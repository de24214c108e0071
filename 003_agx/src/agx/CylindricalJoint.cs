/*
 * Wraps a native joint constraint between one or two rigid bodies, built either from a
 * CylindricalJointFrame or from per-body attachment Frames. Each constructor creates the native
 * joint and takes ownership of it. The frame-based constructors rethrow any native error recorded
 * during creation, while the attachment-Frame ones do not check. The DOF enum indexes two
 * rotational and two translational entries.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class CylindricalJoint : Constraint2DOF {
  private HandleRef swigCPtr;

  public CylindricalJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CylindricalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CylindricalJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// RigidBody.getCPtr turns a null body into a zero handle, so a null rb2 reaches native code
  /// without a managed error.
  /// </summary>
  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_0(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CylindricalJoint(CylindricalJointFrame cf, RigidBody rb1) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_1(CylindricalJointFrame.getCPtr(cf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows these three constructors, unlike the two that take a
  /// CylindricalJointFrame.
  /// </summary>
  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public CylindricalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_CylindricalJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// Overrides the base count with the value the native joint reports.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.CylindricalJoint_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// ALL_DOF is -1 and the rest count up from 0: ROTATIONAL_1 is 0, ROTATIONAL_2 is 1,
  /// TRANSLATIONAL_1 is 2 and TRANSLATIONAL_2 is 3, so NUM_DOF comes out as 4.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1,
    ROTATIONAL_2,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  };

}

}
