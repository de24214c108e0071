/*
 * Wraps a native angular lock joint as a Constraint. The constructors create the native joint from
 * one or two rigid bodies, with or without attachment frames. The other members forward the stored
 * pointer to agxSWIGPINVOKE to report the number of degrees of freedom and to render the joint.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class AngularLockJoint : Constraint {
  /// <summary>
  /// Pointer at this level of the hierarchy, separate from the one the base class holds; HandleRef
  /// keeps this wrapper reachable while a native call that uses it runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by AngularLockJoint_SWIGUpcast, while this class keeps
  /// cPtr unchanged.
  /// </summary>
  public AngularLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AngularLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AngularLockJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before unreference makes a second Dispose skip the release; when the else
  /// branch throws, SuppressFinalize and base.Dispose are not reached.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException exc) {}
          }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor passes true, so this wrapper owns the new native joint and Dispose
  /// releases it.
  /// </summary>
  public AngularLockJoint(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_AngularLockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
  }

  public AngularLockJoint(RigidBody rb1) : this(agxSWIGPINVOKE.new_AngularLockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
  }

  public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_AngularLockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_AngularLockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public AngularLockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_AngularLockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.AngularLockJoint_getNumDOF(swigCPtr);
    return ret;
  }

  public override void render(agxRender.RenderManager arg0, float arg1) {
    agxSWIGPINVOKE.AngularLockJoint_render(swigCPtr, agxRender.RenderManager.getCPtr(arg0), arg1);
  }

  /// <summary>
  /// ROTATIONAL_1 to ROTATIONAL_3 take the indices 0 to 2, NUM_DOF is their count of 3, and ALL_DOF
  /// is -1, which lies outside that index range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    ROTATIONAL_3 = 2,
    NUM_DOF = 3
  }

}

}
