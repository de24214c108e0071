/*
 * Wraps a native constraint implementation for managed callers. Construction, validation, force
 * queries, attachment lookups, angle queries and light-data serialization all go through
 * agxSWIGPINVOKE using the stored handle. The constructor hands ConstraintImplementation an upcast
 * pointer while keeping the derived pointer here, so base members and these overrides each reach
 * the native object through their own handle. This class has a finalizer and calls the native
 * delete for non-referenced owners. An owning wrapper is therefore released either explicitly or
 * when collected.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class HighLevelConstraintImplementation : ConstraintImplementation {
  /// <summary>
  /// Handle of the derived native type, kept separately from the upcast handle held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts the pointer for the base type, whose address may differ from cPtr, so
  /// the base must not receive cPtr directly.
  /// </summary>
  public HighLevelConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HighLevelConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HighLevelConstraintImplementation() {
    // Runs Dispose when the wrapper is collected; an explicit Dispose calls SuppressFinalize, so
    // this does not repeat it.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is the inherited flag; it is cleared before unreference so a re-entered or
        // repeated Dispose cannot release twice.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException here is swallowed so the remaining disposal steps still
            // run.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Non-referenced owners are deleted natively, unlike Hinge, which throws in this branch.
        agxSWIGPINVOKE.delete_HighLevelConstraintImplementation(swigCPtr);
      }
      GC.SuppressFinalize(this);
      // The base disposal runs last, after this level has already given up ownership.
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public HighLevelConstraintImplementation() : this(agxSWIGPINVOKE.new_HighLevelConstraintImplementation(), true) {
  }

  public override bool updateValid() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  public override void prepare() {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_prepare(swigCPtr);
  }

  public override bool rebind() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_rebind(swigCPtr);
    return ret;
  }

  public override void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
  }

  public override bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getEnableComputeForces(swigCPtr);
    return ret;
  }

  public override bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    // Each getLastForce overload selects the body by index or by RigidBody, with or without
    // giveTorqueAtCm. Force and torque are written into the caller's Vec3 wrappers, and the bool
    // reports success.
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame, SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool arg4) {
    // The trailing opaque pointer is forwarded untouched; the four-argument overload uses a
    // separate entry point without it.
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_0(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame), SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool.getCPtr(arg4));
    return ret;
  }

  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_construct__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public bool setupOneOrTwoBodySystem(RigidBodyAttachment a1, RigidBodyAttachment a2) {
    // A null attachment is sent as a zero handle.
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_setupOneOrTwoBodySystem(swigCPtr, RigidBodyAttachment.getCPtr(a1), RigidBodyAttachment.getCPtr(a2));
    return ret;
  }

  public bool validateRigidBodiesAndAttachments(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    // Returns the native verdict on the bodies and frames without constructing anything.
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_validateRigidBodiesAndAttachments(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public virtual void initSC() {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_initSC(swigCPtr);
  }

  public override Attachment userAPIgetAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    // Attachment wrappers are non-owning and null for a zero pointer.
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public override Attachment userAPIgetAttachment(uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, index);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public override AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    return ret;
  }

  public override double getAngle(uint dof) {
    // The overload without dof uses a separate native entry point.
    double ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_0(swigCPtr, dof);
    return ret;
  }

  public override double getAngle() {
    double ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    return ret;
  }

  public bool bodiesValid() {
    bool ret = agxSWIGPINVOKE.HighLevelConstraintImplementation_bodiesValid(swigCPtr);
    return ret;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    // The stream is passed by handle; a native error is rethrown through the pending-exception
    // check.
    agxSWIGPINVOKE.HighLevelConstraintImplementation_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.HighLevelConstraintImplementation_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
