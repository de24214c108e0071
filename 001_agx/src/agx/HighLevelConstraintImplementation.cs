/*
 * Wraps a native high-level constraint object for managed callers. Each method forwards this
 * object's handle and its arguments' handles to a native entry point in telvaVoPINVOKE, then
 * passes the result back. The instance holds two views of one native pointer: the upcast pointer
 * given to the base class, and its own swigCPtr. Dispose clears its own view before handing off to
 * the base. Calls that can raise native errors check SWIGPendingException afterwards and rethrow
 * it, and returned attachments and pairs are wrapped without taking ownership.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class HighLevelConstraintImplementation : agx.ConstraintImplementation {
  /// <summary>
  /// Native pointer typed as this class. Dispose resets it to IntPtr.Zero, so later calls pass a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by HighLevelConstraintImplementation_SWIGUpcast,
  /// while this class keeps the unconverted one, so each layer addresses the same native object as
  /// its own type; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal HighLevelConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.HighLevelConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null object becomes a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(HighLevelConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~HighLevelConstraintImplementation() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes concurrent Dispose calls, and resetting swigCMemOwn before the delete
    // means the native object is deleted at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owning wrappers delete the native object; non-owning ones, such as those returned
        // by the getters below, just drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_HighLevelConstraintImplementation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class then releases its own upcast handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public HighLevelConstraintImplementation() : this(telvaVoPINVOKE.new_HighLevelConstraintImplementation(), true) {
  }

  public override bool updateValid() {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_updateValid(swigCPtr);
    return ret;
  }

  public override void prepare() {
    telvaVoPINVOKE.HighLevelConstraintImplementation_prepare(swigCPtr);
  }

  public override bool rebind() {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_rebind(swigCPtr);
    return ret;
  }

  public override void setEnableComputeForces(bool enable) {
    telvaVoPINVOKE.HighLevelConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
  }

  public override bool getEnableComputeForces() {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Results are written into the passed retForce and retTorque objects through their handles
  /// rather than returned; the bool is the native call's result, and bodyIndex picks the body by
  /// position.
  /// </summary>
  public override bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    // Native errors are stored as pending instead of crossing the boundary; this check turns them
    // into a managed exception for the caller.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the index overloads, but the body is identified by its RigidBody handle.
  /// </summary>
  public override bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg4 is passed as a raw handle like the other arguments, so a null wrapper becomes a zero
  /// handle.
  /// </summary>
  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame, SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool arg4) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_construct__SWIG_0(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame), SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool.getCPtr(arg4));
    return ret;
  }

  public bool construct(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_construct__SWIG_1(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public bool setupOneOrTwoBodySystem(agx.RigidBodyAttachment a1, agx.RigidBodyAttachment a2) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_setupOneOrTwoBodySystem(swigCPtr, agx.RigidBodyAttachment.getCPtr(a1), agx.RigidBodyAttachment.getCPtr(a2));
    return ret;
  }

  public bool validateRigidBodiesAndAttachments(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_validateRigidBodiesAndAttachments(swigCPtr, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame));
    return ret;
  }

  public virtual void initSC() {
    telvaVoPINVOKE.HighLevelConstraintImplementation_initSC(swigCPtr);
  }

  public override agx.Attachment userAPIgetAttachment(RigidBody rb) {
    IntPtr cPtr = telvaVoPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    // A zero pointer maps to null; otherwise the wrapper is created with ownership false, so
    // disposing it never frees the native attachment.
    agx.Attachment ret = (cPtr == IntPtr.Zero) ? null : new agx.Attachment(cPtr, false);
    return ret;
  }

  public override agx.Attachment userAPIgetAttachment(ulong index) {
    IntPtr cPtr = telvaVoPINVOKE.HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, index);
    agx.Attachment ret = (cPtr == IntPtr.Zero) ? null : new agx.Attachment(cPtr, false);
    return ret;
  }

  public override agx.AttachmentPair getAttachmentPair() {
    IntPtr cPtr = telvaVoPINVOKE.HighLevelConstraintImplementation_getAttachmentPair(swigCPtr);
    // Same non-owning wrapping as the attachment getters: a zero pointer gives null.
    agx.AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new agx.AttachmentPair(cPtr, false);
    return ret;
  }

  public override double getAngle(ulong dof) {
    double ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_0(swigCPtr, dof);
    return ret;
  }

  public override double getAngle() {
    double ret = telvaVoPINVOKE.HighLevelConstraintImplementation_getAngle__SWIG_1(swigCPtr);
    return ret;
  }

  public bool bodiesValid() {
    bool ret = telvaVoPINVOKE.HighLevelConstraintImplementation_bodiesValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes through the native stream behind str; failures surface only via the pending-exception
  /// check that follows.
  /// </summary>
  public override void storeLightData(agx.StorageStream str) {
    telvaVoPINVOKE.HighLevelConstraintImplementation_storeLightData(swigCPtr, agx.StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back through the native stream; as with storeLightData, native failures are rethrown
  /// after the call returns.
  /// </summary>
  public override void restoreLightData(agx.StorageStream str) {
    telvaVoPINVOKE.HighLevelConstraintImplementation_restoreLightData(swigCPtr, agx.StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
