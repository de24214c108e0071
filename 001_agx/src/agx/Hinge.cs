/*
 * Wraps a native hinge constraint, a one-degree-of-freedom constraint that joins one or two rigid
 * bodies. Each constructor calls a different native entry point chosen by its arguments: a hinge
 * frame, or per-body attachment frames, with the second body optional. Every public constructor
 * owns its native object. Dispose deletes that object while owned and then runs the Constraint1DOF
 * base Dispose, and the finalizer routes through the same path.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Hinge : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Constraint1DOF base is given the upcast pointer, while swigCPtr keeps the Hinge pointer
  /// for Hinge-specific calls.
  /// </summary>
  internal Hinge(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Hinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Hinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Hinge() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before delete_Hinge and zeroing the handle afterwards means a
        // repeated Dispose deletes nothing twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Hinge(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Hinge() : this(telvaVoPINVOKE.new_Hinge__SWIG_0(), true) {
  }

  public Hinge(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_Hinge__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(HingeFrame hf, RigidBody rb1) : this(telvaVoPINVOKE.new_Hinge__SWIG_2(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the HingeFrame constructors, the attachment-frame constructors do not check for a
  /// pending native exception.
  /// </summary>
  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_Hinge__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_Hinge__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_Hinge__SWIG_5(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    bool ret = telvaVoPINVOKE.Hinge_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
    return ret;
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.Hinge_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// ALL_DOF is -1, so the implicit values start at 0: TRANSLATIONAL_1 is 0, ROTATIONAL_2 is 4 and
  /// NUM_DOF is 5.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    ROTATIONAL_2,
    NUM_DOF
  }
}

}
