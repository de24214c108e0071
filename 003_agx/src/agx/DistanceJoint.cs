/*
 * Wraps a native joint that links a body either to a fixed world point or to a second body, with
 * attachments given as Frames or as local Vec3 points. It overrides the per-index compliance,
 * damping and regularization accessors of Constraint1DOF, and adds setCompliance and setDamping
 * overloads that take no index. Constructors that pass a Vec3 rethrow any native error recorded
 * during creation, but the two-Frame constructor does not check. Dispose throws
 * MethodAccessException for an owned instance whose class is not referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class DistanceJoint : Constraint1DOF {
  private HandleRef swigCPtr;

  public DistanceJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.DistanceJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DistanceJoint obj) {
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
  /// Only rb1 is a body here; the other end is the Vec3 worldAttach.
  /// </summary>
  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, Vec3 worldAttach) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), Vec3.getCPtr(worldAttach)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only constructor with no pending-exception check, since it passes no Vec3.
  /// </summary>
  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, RigidBody rb2, Vec3 localAttachRB2) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_2(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAttachRB1), RigidBody.getCPtr(rb2), Vec3.getCPtr(localAttachRB2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, Vec3 worldAttach) : this(agxSWIGPINVOKE.new_DistanceJoint__SWIG_3(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAttachRB1), Vec3.getCPtr(worldAttach)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null; any other pointer is wrapped in a RegularizationParameters
  /// that is not given ownership.
  /// </summary>
  public override RegularizationParameters getRegularizationParameters(uint i) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJoint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The indexed setters take int while the getters take uint, matching the base signatures they
  /// override.
  /// </summary>
  public override void setCompliance(double compliance, int index) {
    agxSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_0(swigCPtr, compliance, index);
  }

  /// <summary>
  /// The overload with no index calls a separate native function; which entries it changes is
  /// decided on the native side.
  /// </summary>
  public virtual void setCompliance(double compliance) {
    agxSWIGPINVOKE.DistanceJoint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public override double getCompliance(uint index) {
    double ret = agxSWIGPINVOKE.DistanceJoint_getCompliance(swigCPtr, index);
    return ret;
  }

  public override void setDamping(double damping, int index) {
    agxSWIGPINVOKE.DistanceJoint_setDamping__SWIG_0(swigCPtr, damping, index);
  }

  public virtual void setDamping(double damping) {
    agxSWIGPINVOKE.DistanceJoint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public override double getDamping(uint index) {
    double ret = agxSWIGPINVOKE.DistanceJoint_getDamping(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Reported by the native joint rather than fixed in managed code.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.DistanceJoint_getNumDOF(swigCPtr);
    return ret;
  }

}

}
