/*
 * Wraps a native hinge, a Constraint1DOF subclass. Its constructors attach one or two bodies
 * either through a HingeFrame or through per-body attachment frames, and each one creates an
 * owning native object. Dispose releases a referenced instance through unreference; otherwise it
 * throws, because no public native destructor is reachable.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Hinge : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the Hinge-typed handle.
  /// </summary>
  public Hinge(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Hinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Hinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // The flag is cleared first, so only the first Dispose throws; a repeated call reaches
        // SuppressFinalize and base.Dispose.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Hinge() : this(agxSWIGPINVOKE.new_Hinge__SWIG_0(), true) {
  }

  /// <summary>
  /// The HingeFrame variants check for a pending exception after construction; the attachment-frame
  /// variants below do not.
  /// </summary>
  public Hinge(HingeFrame hf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Hinge__SWIG_1(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(HingeFrame hf, RigidBody rb1) : this(agxSWIGPINVOKE.new_Hinge__SWIG_2(HingeFrame.getCPtr(hf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_Hinge__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_Hinge__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public Hinge(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_Hinge__SWIG_5(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  /// <summary>
  /// Returns the native success flag for attaching the body with its frame.
  /// </summary>
  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    bool ret = agxSWIGPINVOKE.Hinge_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
    return ret;
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.Hinge_getNumDOF(swigCPtr);
    return ret;
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF is -1, so the implicit values run TRANSLATIONAL_1 = 0 through ROTATIONAL_2 = 4, and
    /// NUM_DOF = 5 counts those five entries.
    /// </summary>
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
