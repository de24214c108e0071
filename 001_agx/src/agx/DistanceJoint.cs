/*
 * Wraps a native distance joint as a Constraint1DOF. It is built either from one body attached to
 * a world point or from two bodies, with each attachment given as a Frame or a local Vec3.
 * Constructed joints are owned, and Dispose or the finalizer deletes them before disposing the
 * base. The overrides for regularization parameters, compliance, damping and the DOF count call
 * through this class's own swigCPtr rather than the base's upcast pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DistanceJoint : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the derived pointer that the
  /// overrides below use.
  /// </summary>
  internal DistanceJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.DistanceJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DistanceJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DistanceJoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared first, so base.Dispose does not see an owned
        // object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_DistanceJoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, Vec3 worldAttach) : this(telvaVoPINVOKE.new_DistanceJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), Vec3.getCPtr(worldAttach)), true) {
    // Rethrows any exception the native constructor left pending; the Vec3 overloads do the same.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_DistanceJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, RigidBody rb2, Vec3 localAttachRB2) : this(telvaVoPINVOKE.new_DistanceJoint__SWIG_2(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAttachRB1), RigidBody.getCPtr(rb2), Vec3.getCPtr(localAttachRB2)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistanceJoint(RigidBody rb1, Vec3 localAttachRB1, Vec3 worldAttach) : this(telvaVoPINVOKE.new_DistanceJoint__SWIG_3(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAttachRB1), Vec3.getCPtr(worldAttach)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = telvaVoPINVOKE.DistanceJoint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    // A zero native pointer becomes null. Otherwise the wrapper is created with ownership false,
    // so it does not take ownership of the native parameters.
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  public override void setCompliance(double compliance, long index) {
    telvaVoPINVOKE.DistanceJoint_setCompliance__SWIG_0(swigCPtr, compliance, index);
  }

  /// <summary>
  /// Calls a separate native entry point that takes no index.
  /// </summary>
  public override void setCompliance(double compliance) {
    telvaVoPINVOKE.DistanceJoint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public override double getCompliance(ulong index) {
    double ret = telvaVoPINVOKE.DistanceJoint_getCompliance(swigCPtr, index);
    return ret;
  }

  public override void setDamping(double damping, long index) {
    telvaVoPINVOKE.DistanceJoint_setDamping__SWIG_0(swigCPtr, damping, index);
  }

  public override void setDamping(double damping) {
    telvaVoPINVOKE.DistanceJoint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public override double getDamping(ulong index) {
    double ret = telvaVoPINVOKE.DistanceJoint_getDamping(swigCPtr, index);
    return ret;
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.DistanceJoint_getNumDOF(swigCPtr);
    return ret;
  }

}

}
