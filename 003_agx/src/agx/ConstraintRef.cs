/*
 * Wraps a native constraint reference handle for C#, and every member forwards the stored handle
 * to a matching native entry point on agxSWIGPINVOKE. Native pointers that come back are wrapped
 * in C# objects, and a zero pointer becomes null where the code checks for it. After many calls,
 * an error raised on the native side is rethrown as a C# exception through SWIGPendingException.
 * Ownership is tracked by swigCMemOwn. Dispose either unreferences or deletes the native object,
 * depending on isReferencedClass, and then clears the handle so later releases do nothing.
 */
namespace agx {
public class ConstraintRef : CSBase, System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// until a platform invoke call that receives it returns. Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Dispose clears it before
  /// releasing, so a second Dispose, or the finalizer running after an explicit Dispose, finds it
  /// false and skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is false, the native object is left alone
  /// on Dispose. The public constructors pass true, while the accessors that hand out wrappers pass
  /// false.
  /// </summary>
  public ConstraintRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer instead of throwing a
  /// NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConstraintRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes through Dispose, so both paths share one release rule.
  /// </summary>
  ~ConstraintRef() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper. The ownership flag is
  /// checked and cleared inside that lock.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // For referenced classes, ownership is given up by dropping a native reference count through
      // unreference rather than by deleting the object.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // If this runs from the finalizer, the native side may already be torn down. The
            // access violation is swallowed so finalization does not crash the process.
            unreference();
          } catch (System.AccessViolationException) {
            // can be thrown while C# reference collector calls its finalizers
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Not a referenced class, so the owned native object is deleted outright.
        agxSWIGPINVOKE.delete_ConstraintRef(swigCPtr);
      }
      // Runs whether or not anything was released, leaving the wrapper with a zero handle. Any
      // later forwarded call receives that zero handle.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      // Release has already happened here, so the finalizer is suppressed to avoid a second pass.
      // base.Dispose then lets CSBase finish its own cleanup.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native reference that this wrapper owns, meaning swigCMemOwn is true.
  /// </summary>
  public ConstraintRef() : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native reference to ptr. A null ptr is passed as a zero pointer through
  /// Constraint.getCPtr.
  /// </summary>
  public ConstraintRef(Constraint ptr) : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_1(Constraint.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds an owned native copy of rp. The pending exception check runs after the chained
  /// constructor has already stored the pointer.
  /// </summary>
  public ConstraintRef(ConstraintRef rp) : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_2(ConstraintRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp to the native reference this wrapper holds. The result is a non-owning wrapper over
  /// the pointer the native call returns, so disposing it releases nothing.
  /// </summary>
  public ConstraintRef Assign(ConstraintRef rp) {
    ConstraintRef ret = new ConstraintRef(agxSWIGPINVOKE.ConstraintRef_Assign__SWIG_0(swigCPtr, ConstraintRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign, but takes a raw Constraint. This overload does not check for a
  /// pending native exception.
  /// </summary>
  public ConstraintRef Assign(Constraint ptr) {
    ConstraintRef ret = new ConstraintRef(agxSWIGPINVOKE.ConstraintRef_Assign__SWIG_1(swigCPtr, Constraint.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Returns the native ordering between this reference and rp. A null rp is sent as a zero
  /// pointer.
  /// </summary>
  public bool LessThan(ConstraintRef rp) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_LessThan(swigCPtr, ConstraintRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this always builds a wrapper, even around a zero pointer. The
  /// wrapper never owns the native object.
  /// </summary>
  public Constraint __ref__() {
    Constraint ret = new Constraint(agxSWIGPINVOKE.ConstraintRef___ref__(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null. A non-zero one is wrapped without ownership, so its lifetime
  /// stays with the native reference.
  /// </summary>
  public Constraint __deref__() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef___deref__(swigCPtr);
    Constraint ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint(cPtr, false);
    return ret;
  }

  public Constraint get() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_get(swigCPtr);
    Constraint ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Constraint is non-owning, just like get. Anything that must keep the released
  /// object alive has to be handled on the native side.
  /// </summary>
  public Constraint release() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_release(swigCPtr);
    Constraint ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ConstraintRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges the native contents of this reference and rp. The C# wrappers keep their own
  /// handles.
  /// </summary>
  public void swap(ConstraintRef rp) {
    agxSWIGPINVOKE.ConstraintRef_swap(swigCPtr, ConstraintRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_rebind(swigCPtr);
    return ret;
  }

  public uint getNumBodies() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getNumBodies(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields no body for index i. Otherwise the RigidBody wrapper
  /// does not own the body.
  /// </summary>
  public RigidBody getBodyAt(uint i) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getBodyAt__SWIG_0(swigCPtr, i);
    RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : new RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The setters take dof as an int, while getCompliance takes a uint. The overload without dof
  /// calls a separate native entry point.
  /// </summary>
  public void setCompliance(double compliance, int dof) {
    agxSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  public double getCompliance(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getCompliance(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// Follows the same shape as setCompliance: an int dof here, a uint dof in getDamping, and a
  /// dof-free overload below.
  /// </summary>
  public void setDamping(double damping, int dof) {
    agxSWIGPINVOKE.ConstraintRef_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ConstraintRef_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getDamping(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// A null forceRange is passed as a zero pointer. A native error from the call is rethrown after
  /// it returns.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, int dof) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the range as two doubles and does not check for a pending native exception.
  /// </summary>
  public void setForceRange(double lower, double upper, int dof) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  /// <summary>
  /// Unlike most accessors, the RangeReal wrapper is created with ownership, so it frees its native
  /// range when disposed.
  /// </summary>
  public RangeReal getForceRange(uint dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_1(swigCPtr), true);
    return ret;
  }

  public double getCurrentForce(uint dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getCurrentForce(swigCPtr, dof);
    return ret;
  }

  /// <summary>
  /// The returned parameters wrapper is non-owning, and null for a zero pointer.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(uint i) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards the render manager handle and scale. A null mgr goes through as a zero pointer.
  /// </summary>
  public void render(agxRender.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.ConstraintRef_render(swigCPtr, agxRender.RenderManager.getCPtr(mgr), scale);
  }

  /// <summary>
  /// Returns a non-owning ConstraintImplementation, or null when the native call returns zero.
  /// </summary>
  public ConstraintImplementation getRep() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getRep__SWIG_0(swigCPtr);
    ConstraintImplementation ret = (cPtr == System.IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getEntityId(swigCPtr);
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnable(swigCPtr);
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isEnabled(swigCPtr);
    return ret;
  }

  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.ConstraintRef_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum crosses the native boundary as its int value, and getSolveType casts the int back.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.ConstraintRef_setSolveType(swigCPtr, (int)solveType);
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.ConstraintRef_getSolveType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Looks up the attachment for rb. A zero result, such as for a body the native side does not
  /// match, becomes null.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == System.IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index-based lookup. The result is typed as the base Attachment, not RigidBodyAttachment.
  /// </summary>
  public Attachment getAttachment(uint i) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    return ret;
  }

  public AttachmentPair getAttachmentPair() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableDebugRendering(swigCPtr);
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableComputeForces(swigCPtr);
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed as native handles, so a null Vec3 arrives as a zero pointer.
  /// The bool result comes straight from the native call.
  /// </summary>
  public bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without giveTorqueAtCm, so the native entry point's own
  /// handling of that option applies.
  /// </summary>
  public bool getLastForce(uint bodyIndex, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Addresses the body by RigidBody wrapper instead of by index. Otherwise it behaves like the
  /// index overloads.
  /// </summary>
  public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is converted to UTF-8 bytes by agxSWIG.StringToUtf8Bytes before the call. The native bool
  /// result is returned after the pending exception check.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by object does not check for a pending native exception, while removal by name below
  /// does.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper for the constraint at index, or null when the native call returns
  /// zero.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(uint index) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getElementaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending exception check. If that check throws, the wrapper is
  /// simply dropped.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getElementaryConstraint but reads from the secondary list.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(uint index) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getSecondaryConstraint(swigCPtr, index);
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumElementaryConstraints() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getNumElementaryConstraints(swigCPtr);
    return ret;
  }

  public uint getNumSecondaryConstraints() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getNumSecondaryConstraints(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Every argument crosses as a native handle, and null bodies or frames become zero pointers. The
  /// frames passed in are the native objects the native call works on.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromWorld(swigCPtr, Vec3.getCPtr(worldPoint), Vec3.getCPtr(worldAxis), RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromBody(swigCPtr, Vec3.getCPtr(bodyPoint), Vec3.getCPtr(bodyAxis), RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with restoreLightData. Both pass the stream's handle and rethrow any native error.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ConstraintRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ConstraintRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    agxSWIGPINVOKE.ConstraintRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a pointer to UTF-8 text, and agxSWIG.Utf8BytesToString turns it into a
  /// C# string.
  /// </summary>
  public string getName() {
    System.IntPtr ptr = agxSWIGPINVOKE.ConstraintRef_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.ConstraintRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
  }

  /// <summary>
  /// Non-owning, or null when the native call returns zero. hasPropertyContainer queries the native
  /// side directly.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == System.IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public void updateForce(DynamicsSystem arg0) {
    agxSWIGPINVOKE.ConstraintRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(arg0));
  }

  /// <summary>
  /// The Uuid wrapper owns its native value, so disposing it frees that copy and leaves the
  /// constraint untouched.
  /// </summary>
  public Uuid getUuid() {
    Uuid ret = new Uuid(agxSWIGPINVOKE.ConstraintRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike getName, the string here comes back already marshalled from the native call.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.ConstraintRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ConstraintRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ConstraintRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These overloads adjust the native reference count directly. Dispose calls the parameterless
  /// unreference when releasing a referenced class, so pairing these by hand affects when the
  /// native object goes away.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxSWIGPINVOKE.ConstraintRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxSWIGPINVOKE.ConstraintRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxSWIGPINVOKE.ConstraintRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxSWIGPINVOKE.ConstraintRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reports the native count that reference and unreference change.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ConstraintRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Marks the native object as finished. isFinished reads that state back.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.ConstraintRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards the flag for native Uuid generation, and getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ConstraintRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}
}
