/*
 * Wraps a native constraint between rigid bodies as an Interaction, forwarding each call through
 * agxSWIGPINVOKE on the stored pointer. Per-degree-of-freedom settings such as compliance, damping
 * and force range take an index, while overloads without one pass no index. Elementary and
 * secondary constraints are added, found and removed by name or by object, with names sent as
 * UTF-8 bytes. Objects returned from the native side are wrapped without ownership, except
 * RangeReal results, and zero pointers become null. Calls that take strings, streams, Vec3 outputs
 * or RangeReal arguments rethrow exceptions left pending by the native call.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Constraint : Interaction {
  /// <summary>
  /// Pointer kept for this class's native calls; each subclass such as AngularLockJoint holds its
  /// own alongside it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Constraint_SWIGUpcast, while swigCPtr keeps the
  /// original.
  /// </summary>
  public Constraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When the native object is not referenced, the MethodAccessException is thrown after ownership
  /// is cleared, so no native delete is attempted.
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
  /// Virtual; the bool is passed back unchanged from the native rebind.
  /// </summary>
  public virtual bool rebind() {
    bool ret = agxSWIGPINVOKE.Constraint_rebind(swigCPtr);
    return ret;
  }

  public uint getNumBodies() {
    uint ret = agxSWIGPINVOKE.Constraint_getNumBodies(swigCPtr);
    return ret;
  }

  public RigidBody getBodyAt(uint i) {
    // The index is not checked here; a zero pointer from the native side becomes null.
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getBodyAt__SWIG_0(swigCPtr, i);
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// dof is a signed int, so a value such as AngularLockJoint.DOF.ALL_DOF (-1) can be passed, while
  /// getCompliance takes an unsigned index.
  /// </summary>
  public virtual void setCompliance(double compliance, int dof) {
    agxSWIGPINVOKE.Constraint_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  /// <summary>
  /// Without a dof argument, a different native overload is called.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.Constraint_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public virtual double getCompliance(uint dof) {
    double ret = agxSWIGPINVOKE.Constraint_getCompliance(swigCPtr, dof);
    return ret;
  }

  public virtual void setDamping(double damping, int dof) {
    agxSWIGPINVOKE.Constraint_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.Constraint_setDamping__SWIG_1(swigCPtr, damping);
  }

  public virtual double getDamping(uint dof) {
    double ret = agxSWIGPINVOKE.Constraint_getDamping(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// This overload and the next rethrow pending native exceptions; the one taking lower and upper
  /// checks for none.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, int dof) {
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, int dof) {
    // The bounds go across as two doubles instead of a RangeReal.
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  public RangeReal getForceRange(uint dof) {
    // The RangeReal is created with ownership true, so it holds its own native memory and releases
    // it on dispose.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.Constraint_getForceRange__SWIG_0(swigCPtr, dof), true);
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.Constraint_getForceRange__SWIG_1(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// dof is unsigned here, unlike the int accepted by the setters.
  /// </summary>
  public double getCurrentForce(uint dof) {
    double ret = agxSWIGPINVOKE.Constraint_getCurrentForce(swigCPtr, dof);
    return ret;
  }

  public virtual RegularizationParameters getRegularizationParameters(uint i) {
    // Borrowed parameters, or null when the native side returns a zero pointer.
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.Constraint_getValid(swigCPtr);
    return ret;
  }

  public virtual void render(agxRender.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.Constraint_render(swigCPtr, agxRender.RenderManager.getCPtr(mgr), scale);
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getRep__SWIG_0(swigCPtr);
    // The implementation object is wrapped as borrowed, so disposing it leaves the native object
    // alive.
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.Constraint_getEntityId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getEnable and isEnabled each call their own native function, which report separately.
  /// </summary>
  public virtual void setEnable(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.Constraint_isEnabled(swigCPtr);
    return ret;
  }

  public virtual int getNumDOF() {
    int ret = agxSWIGPINVOKE.Constraint_getNumDOF(swigCPtr);
    return ret;
  }

  public void setSolveType(SolveType solveType) {
    // The enum is sent as its int value, so DIRECT_AND_ITERATIVE reaches native code as 5.
    agxSWIGPINVOKE.Constraint_setSolveType(swigCPtr, (int)solveType);
  }

  public SolveType getSolveType() {
    // The native int is cast without validation, so a value outside SolveType still yields an enum
    // value.
    SolveType ret = (SolveType)agxSWIGPINVOKE.Constraint_getSolveType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looked up by body; a body without an attachment yields null when the native side returns zero.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    return ret;
  }

  public Attachment getAttachment(uint i) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachment__SWIG_1(swigCPtr, i);
    // The result is always wrapped as a plain Attachment, whatever the native object's actual
    // type.
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public AttachmentPair getAttachmentPair() {
    // The pair is borrowed, so its finalizer and Dispose do not delete the native pair.
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnableDebugRendering(swigCPtr);
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed by native pointer, so the native side works on those
  /// existing Vec3 objects; the bool is returned separately, and any pending native exception is
  /// rethrown after the call.
  /// </summary>
  public bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque) {
    // This overload omits giveTorqueAtCm and calls a different native overload.
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    // Same as the index overloads, but the body is chosen by its pointer, so null is sent as zero.
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // The name is sent as UTF-8 bytes; a pending native exception is rethrown before the bool is
    // returned.
    bool ret = agxSWIGPINVOKE.Constraint_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    // Removal by object performs no pending-exception check, unlike the overload that takes a
    // name.
    bool ret = agxSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElementaryConstraint getElementaryConstraint(uint index) {
    // A zero pointer for the index becomes null; otherwise the result is borrowed.
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getElementaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // The wrapper is built before the pending check, so if an exception is pending it is thrown
    // and the wrapper is discarded.
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraint(uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getSecondaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The elementary and secondary counts come from separate native calls.
  /// </summary>
  public uint getNumElementaryConstraints() {
    uint ret = agxSWIGPINVOKE.Constraint_getNumElementaryConstraints(swigCPtr);
    return ret;
  }

  public uint getNumSecondaryConstraints() {
    uint ret = agxSWIGPINVOKE.Constraint_getNumSecondaryConstraints(swigCPtr);
    return ret;
  }

  public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Static; all six arguments reach the native side as pointers, and null ones as zero pointers.
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromWorld(Vec3.getCPtr(worldPoint), Vec3.getCPtr(worldAxis), RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromBody(Vec3.getCPtr(bodyPoint), Vec3.getCPtr(bodyAxis), RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void storeLightData(agxStream.StorageStream str) {
    // Stream errors raised natively come back here as rethrown exceptions.
    agxSWIGPINVOKE.Constraint_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.Constraint_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bit flags: DIRECT is 1 and ITERATIVE is 4, so DIRECT_AND_ITERATIVE is 1 | 4, which is 5.
  /// </summary>
  public enum SolveType {
    DIRECT = 1,
    ITERATIVE = 4,
    DIRECT_AND_ITERATIVE = 1 | 4
  }
}

}
