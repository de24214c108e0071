/*
 * Exposes a native constraint object to managed code by holding its native address and forwarding
 * each method to a matching entry point on telvaVoPINVOKE. The constructor records the address and
 * whether this wrapper must delete the native object, and Dispose or the finalizer releases it at
 * most once. Getters that return other native objects wrap the returned address with ownership
 * off, so disposing those wrappers leaves the native object alone, and a zero address becomes null
 * where the code checks for it. After calls that can fail natively, any exception the native side
 * recorded is thrown here in C#.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  /// <summary>
  /// Shared state is the native handle plus the ownership flag; every forwarding method reads
  /// swigCPtr, so calls made after Dispose send a zero handle to the native side.
  /// </summary>
  public class ConstraintImplementation : IDisposable {
    /// <summary>
    /// HandleRef pairs the native address with this wrapper, so the wrapper cannot be collected
    /// while a P/Invoke call is still using the address.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper is responsible for deleting the native object; Dispose clears it
    /// before deleting.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Ownership is chosen by the caller: the public constructor passes true, while wrappers built
    /// around addresses returned from native getters are created with false.
    /// </summary>
    internal ConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets native calls accept a null argument: null maps to a zero handle instead of throwing
    /// NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(ConstraintImplementation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers wrappers that are never disposed explicitly; Dispose suppresses this finalizer once
    /// it has run.
    /// </summary>
    ~ConstraintImplementation() {
      Dispose();
    }

    /// <summary>
    /// Can be called any number of times: the second call finds a zero handle and skips the delete.
    /// </summary>
    public virtual void Dispose() {
      // Locking the instance keeps an explicit Dispose and a concurrent call on the same object
      // from both reaching the native delete.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a re-entrant or repeated Dispose
            // cannot delete the same object twice.
            swigCMemOwn = false;
            telvaVoPINVOKE.delete_ConstraintImplementation(swigCPtr);
          }
          // The handle is zeroed even when this wrapper did not own the object, so later calls
          // never pass a stale address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so a wrapper built around a zero address
        // never reaches the finalizer queue.
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a fresh native object and takes ownership of it; disposing this wrapper deletes
    /// it.
    /// </summary>
    public ConstraintImplementation() : this(telvaVoPINVOKE.new_ConstraintImplementation(), true) {
    }

    public virtual bool updateValid() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_updateValid(swigCPtr);
      return ret;
    }

    public virtual void prepare() {
      telvaVoPINVOKE.ConstraintImplementation_prepare(swigCPtr);
    }

    /// <summary>
    /// The native side writes its result into g through the reference, starting at the given row,
    /// and the returned int comes straight from native code.
    /// </summary>
    public virtual int getViolation(ref double g, int row) {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getViolation(swigCPtr, ref g, row);
      return ret;
    }

    /// <summary>
    /// epsilon is filled through the reference; h is passed by value.
    /// </summary>
    public virtual void getEpsilon(ref double epsilon, double h) {
      telvaVoPINVOKE.ConstraintImplementation_getEpsilon(swigCPtr, ref epsilon, h);
    }

    /// <summary>
    /// The reference arguments receive values from native code, while holonomic and bounds are
    /// passed as the native addresses of existing objects, so native code works on those objects
    /// directly.
    /// </summary>
    public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, double h, double minPerturbation) {
      telvaVoPINVOKE.ConstraintImplementation_getParameters__SWIG_0(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), h, minPerturbation);
    }

    /// <summary>
    /// Differs from the overload above only by omitting minPerturbation; the native entry point
    /// then applies its own handling for it.
    /// </summary>
    public virtual void getParameters(ref double violation, ref double epsilon, ref double damping, SWIGTYPE_p_bool holonomic, ref double velocity, RangeReal bounds, double h) {
      telvaVoPINVOKE.ConstraintImplementation_getParameters__SWIG_1(swigCPtr, ref violation, ref epsilon, ref damping, SWIGTYPE_p_bool.getCPtr(holonomic), ref velocity, RangeReal.getCPtr(bounds), h);
    }

    /// <summary>
    /// The returned int and the value written into v both come straight from native code for the
    /// given row.
    /// </summary>
    public virtual int getConstraintVelocity(ref double v, int row) {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getConstraintVelocity(swigCPtr, ref v, row);
      return ret;
    }

    /// <summary>
    /// Passes the native address of bounds, so native code reads or fills that RangeReal in place.
    /// </summary>
    public virtual void getBounds(RangeReal bounds, double dt) {
      telvaVoPINVOKE.ConstraintImplementation_getBounds(swigCPtr, RangeReal.getCPtr(bounds), dt);
    }

    /// <summary>
    /// The system argument goes across as its native address, and a null system becomes a zero
    /// handle.
    /// </summary>
    public virtual void preSystemCallback(DynamicsSystem system) {
      telvaVoPINVOKE.ConstraintImplementation_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
    }

    public virtual void postSystemCallback(DynamicsSystem system) {
      telvaVoPINVOKE.ConstraintImplementation_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(system));
    }

    /// <summary>
    /// Not virtual, unlike the neighbouring solver hooks.
    /// </summary>
    public void sort() {
      telvaVoPINVOKE.ConstraintImplementation_sort(swigCPtr);
    }

    /// <summary>
    /// The returned callback wrapper does not own its native object, and a zero address gives null.
    /// arg3 is passed by reference, so native code can change it.
    /// </summary>
    public virtual SWIGTYPE_p_agx__NlmcpCallback getNlCallback(ulong arg0, ulong arg1, RangeReal arg2, ref double arg3) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getNlCallback(swigCPtr, arg0, arg1, RangeReal.getCPtr(arg2), ref arg3);
      SWIGTYPE_p_agx__NlmcpCallback ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__NlmcpCallback(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Pairs with setJacobianRowUsage; both read or write the same native value.
    /// </summary>
    public int getJacobianRowUsage() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getJacobianRowUsage(swigCPtr);
      return ret;
    }

    public void setJacobianRowUsage(int jacobianRowUsage) {
      telvaVoPINVOKE.ConstraintImplementation_setJacobianRowUsage(swigCPtr, jacobianRowUsage);
    }

    /// <summary>
    /// Returns a non-owning view of the native int data, or null when the native side returns a
    /// zero address.
    /// </summary>
    public SWIGTYPE_p_int getBodyIndices() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getBodyIndices__SWIG_0(swigCPtr);
      SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Unlike getBodyIndices, this wraps the returned address without a null check, always creating
    /// a non-owning wrapper.
    /// </summary>
    public SWIGTYPE_p_agx__VectorPODT_int_t getBodyIndicesVector() {
      SWIGTYPE_p_agx__VectorPODT_int_t ret = new SWIGTYPE_p_agx__VectorPODT_int_t(telvaVoPINVOKE.ConstraintImplementation_getBodyIndicesVector__SWIG_0(swigCPtr), false);
      return ret;
    }

    public int getNumBodies() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getNumBodies(swigCPtr);
      return ret;
    }

    public int getNumNonStaticBodies() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getNumNonStaticBodies(swigCPtr);
      return ret;
    }

    public int getNumDynamicBodies() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getNumDynamicBodies(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The returned BlockStructure does not own its native object, so disposing it does not free
    /// anything.
    /// </summary>
    public BlockStructure getBlockStructure() {
      BlockStructure ret = new BlockStructure(telvaVoPINVOKE.ConstraintImplementation_getBlockStructure(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// Stored on the native object and read back by getStartRowInGlobalG; nothing is validated on
    /// the managed side.
    /// </summary>
    public void setStartRowInGlobalG(int globalGIndex) {
      telvaVoPINVOKE.ConstraintImplementation_setStartRowInGlobalG(swigCPtr, globalGIndex);
    }

    public int getStartRowInGlobalG() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getStartRowInGlobalG(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Stored natively and returned by getBlockRowIndex; no checks are made in managed code.
    /// </summary>
    public void setBlockRowIndex(int blockRowIndex) {
      telvaVoPINVOKE.ConstraintImplementation_setBlockRowIndex(swigCPtr, blockRowIndex);
    }

    public int getBlockRowIndex() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getBlockRowIndex(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Stored natively and returned by getGlobalPermutedStartRow.
    /// </summary>
    public void setGlobalPermutedStartRow(int permutedStartRow) {
      telvaVoPINVOKE.ConstraintImplementation_setGlobalPermutedStartRow(swigCPtr, permutedStartRow);
    }

    public int getGlobalPermutedStartRow() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getGlobalPermutedStartRow(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper without a null check, like getBodyIndicesVector.
    /// </summary>
    public SWIGTYPE_p_agx__VectorPODT_int_t getBodyPermutation() {
      SWIGTYPE_p_agx__VectorPODT_int_t ret = new SWIGTYPE_p_agx__VectorPODT_int_t(telvaVoPINVOKE.ConstraintImplementation_getBodyPermutation__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// The RigidBodyVector wrapper does not own the native container, so disposing it leaves the
    /// container alone.
    /// </summary>
    public RigidBodyVector getBodies() {
      RigidBodyVector ret = new RigidBodyVector(telvaVoPINVOKE.ConstraintImplementation_getBodies__SWIG_0(swigCPtr), false);
      return ret;
    }

    public bool getSolveIterative() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getSolveIterative(swigCPtr);
      return ret;
    }

    public bool getSolveBoth() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getSolveBoth(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The enum crosses to native code as its int value, and getSolveType casts the returned int
    /// back. A value outside the enum's members still round-trips as a plain number.
    /// </summary>
    public void setSolveType(Constraint.SolveType type) {
      telvaVoPINVOKE.ConstraintImplementation_setSolveType(swigCPtr, (int)type);
    }

    public Constraint.SolveType getSolveType() {
      Constraint.SolveType ret = (Constraint.SolveType)telvaVoPINVOKE.ConstraintImplementation_getSolveType(swigCPtr);
      return ret;
    }

    public bool isImpacting() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_isImpacting(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A null body is passed as a zero handle.
    /// </summary>
    public void incrementConstraintCount(RigidBody rb) {
      telvaVoPINVOKE.ConstraintImplementation_incrementConstraintCount(swigCPtr, RigidBody.getCPtr(rb));
    }

    public int getTag() {
      int ret = telvaVoPINVOKE.ConstraintImplementation_getTag(swigCPtr);
      return ret;
    }

    public virtual void addNotification() {
      telvaVoPINVOKE.ConstraintImplementation_addNotification(swigCPtr);
    }

    public virtual void removeNotification() {
      telvaVoPINVOKE.ConstraintImplementation_removeNotification(swigCPtr);
    }

    /// <summary>
    /// Returns a non-owning wrapper around the native container of elementary constraints;
    /// getSecondaryConstraints and getSubConstraints follow the same pattern.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getElementaryConstraints() {
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(telvaVoPINVOKE.ConstraintImplementation_getElementaryConstraints__SWIG_0(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t getSecondaryConstraints() {
      SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(telvaVoPINVOKE.ConstraintImplementation_getSecondaryConstraints__SWIG_0(swigCPtr), false);
      return ret;
    }

    public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t getSubConstraints() {
      SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t(telvaVoPINVOKE.ConstraintImplementation_getSubConstraints__SWIG_0(swigCPtr), false);
      return ret;
    }

    /// <summary>
    /// The result is the native return value, passed through unchanged.
    /// </summary>
    public virtual bool rebind() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_rebind(swigCPtr);
      return ret;
    }

    /// <summary>
    /// A zero address from the native side, as returned for an index with no body, becomes null.
    /// </summary>
    public RigidBody getBodyAt(uint i) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getBodyAt__SWIG_0(swigCPtr, i);
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : new RigidBody(cPtr, false);
      return ret;
    }

    public virtual bool getEnable() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getEnable(swigCPtr);
      return ret;
    }

    public virtual void setEnable(bool enable) {
      telvaVoPINVOKE.ConstraintImplementation_setEnable(swigCPtr, enable);
    }

    /// <summary>
    /// Has no managed setter; the value comes only from native code.
    /// </summary>
    public bool getActive() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getActive(swigCPtr);
      return ret;
    }

    public bool isValid() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_isValid(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Pairs with getEnableComputeForces, which reads back the same native flag.
    /// </summary>
    public virtual void setEnableComputeForces(bool enable) {
      telvaVoPINVOKE.ConstraintImplementation_setEnableComputeForces(swigCPtr, enable);
    }

    public virtual bool getEnableComputeForces() {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getEnableComputeForces(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Force and torque are written into the passed Vec3 objects through their native addresses. If
    /// the native call recorded an exception, it is thrown here after the call returns.
    /// </summary>
    public virtual bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getLastForce__SWIG_0(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above without giveTorqueAtCm; the native entry point supplies its own
    /// default.
    /// </summary>
    public virtual bool getLastForce(ulong bodyIndex, Vec3 retForce, Vec3 retTorque) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getLastForce__SWIG_1(swigCPtr, bodyIndex, Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Selects the body by object rather than by index; a null body is passed as a zero handle.
    /// </summary>
    public virtual bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque, bool giveTorqueAtCm) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque), giveTorqueAtCm);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The body-based form without giveTorqueAtCm; native exceptions are rethrown in the same way.
    /// </summary>
    public virtual bool getLastForce(RigidBody rb, Vec3 retForce, Vec3 retTorque) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), Vec3.getCPtr(retForce), Vec3.getCPtr(retTorque));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Attachment wrapper does not own its native object, and null is returned for a zero
    /// address.
    /// </summary>
    public virtual Attachment userAPIgetAttachment(RigidBody arg0) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(arg0));
      Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Looks up the attachment by index instead of by body, with the same null and ownership
    /// handling.
    /// </summary>
    public virtual Attachment userAPIgetAttachment(ulong arg0) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_userAPIgetAttachment__SWIG_1(swigCPtr, arg0);
      Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Non-owning result; null when the native side returns a zero address.
    /// </summary>
    public virtual AttachmentPair getAttachmentPair() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getAttachmentPair(swigCPtr);
      AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The name is converted to UTF-8 bytes before crossing to native code, and any pending native
    /// exception is thrown after the call.
    /// </summary>
    public virtual bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_addElementaryConstraint(swigCPtr, telvaVo.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same conversion and exception handling as addElementaryConstraint, for the secondary list.
    /// </summary>
    public virtual bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_addSecondaryConstraint(swigCPtr, telvaVo.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removal by object has no pending-exception check, unlike the overloads that take a name.
    /// </summary>
    public virtual bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
      return ret;
    }

    public virtual bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
      return ret;
    }

    /// <summary>
    /// Removal by name converts the name to UTF-8 and checks for a pending native exception before
    /// returning.
    /// </summary>
    public virtual bool removeElementaryConstraint(string name) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_removeElementaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool removeSecondaryConstraint(string name) {
      bool ret = telvaVoPINVOKE.ConstraintImplementation_removeSecondaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Lookup by index; a zero address gives null, and no exception check follows.
    /// </summary>
    public virtual ElementaryConstraint getElementaryConstraint(ulong index) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_0(swigCPtr, index);
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Lookup by name; null when not found natively, and a native exception is thrown after the
    /// wrapper is built.
    /// </summary>
    public virtual ElementaryConstraint getElementaryConstraint(string name) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getElementaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index lookup in the secondary list, with the same null handling as getElementaryConstraint.
    /// </summary>
    public virtual ElementaryConstraint getSecondaryConstraint(ulong index) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_0(swigCPtr, index);
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Name lookup in the secondary list, with UTF-8 conversion and exception check.
    /// </summary>
    public virtual ElementaryConstraint getSecondaryConstraint(string name) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getSecondaryConstraint__SWIG_1(swigCPtr, telvaVo.StringToUtf8Bytes(name));
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryConstraint(cPtr, false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The overload with a number selects which controller is requested, and the one without leaves
    /// that choice to native code. Either returns a non-owning wrapper or null.
    /// </summary>
    public TargetSpeedController getMotor1D(ulong number) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getMotor1D__SWIG_0(swigCPtr, number);
      TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
      return ret;
    }

    public TargetSpeedController getMotor1D() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getMotor1D__SWIG_1(swigCPtr);
      TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Same overload pattern as getMotor1D, returning a LockController.
    /// </summary>
    public LockController getLock1D(ulong number) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getLock1D__SWIG_0(swigCPtr, number);
      LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
      return ret;
    }

    public LockController getLock1D() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getLock1D__SWIG_1(swigCPtr);
      LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Same overload pattern, returning a RangeController.
    /// </summary>
    public RangeController getRange1D(ulong number) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getRange1D__SWIG_0(swigCPtr, number);
      RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
      return ret;
    }

    public RangeController getRange1D() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getRange1D__SWIG_1(swigCPtr);
      RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The argument-free overload below calls a separate native entry point, which makes its own
    /// choice.
    /// </summary>
    public virtual double getAngle(ulong arg0) {
      double ret = telvaVoPINVOKE.ConstraintImplementation_getAngle__SWIG_0(swigCPtr, arg0);
      return ret;
    }

    public virtual double getAngle() {
      double ret = telvaVoPINVOKE.ConstraintImplementation_getAngle__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Same split as getAngle: one overload takes an index, and the other lets native code choose.
    /// </summary>
    public virtual double getCurrentSpeed(ulong arg0) {
      double ret = telvaVoPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_0(swigCPtr, arg0);
      return ret;
    }

    public virtual double getCurrentSpeed() {
      double ret = telvaVoPINVOKE.ConstraintImplementation_getCurrentSpeed__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Non-owning result; null for a zero address.
    /// </summary>
    public RegularizationParameters userAPIgetRegularizationParameters(ulong i) {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0(swigCPtr, i);
      RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
      return ret;
    }

    /// <summary>
    /// The getter takes its index as ulong, while userAPIsetCompliance takes an int, so the same
    /// index must fit both types.
    /// </summary>
    public double userAPIgetCompliance(ulong i) {
      double ret = telvaVoPINVOKE.ConstraintImplementation_userAPIgetCompliance(swigCPtr, i);
      return ret;
    }

    /// <summary>
    /// c is the value to store and i is the index; the index is an int here but a ulong in the
    /// getter.
    /// </summary>
    public void userAPIsetCompliance(double c, int i) {
      telvaVoPINVOKE.ConstraintImplementation_userAPIsetCompliance(swigCPtr, c, i);
    }

    /// <summary>
    /// Reads the value that userAPIsetDamping writes, using a ulong index.
    /// </summary>
    public double userAPIgetDamping(ulong i) {
      double ret = telvaVoPINVOKE.ConstraintImplementation_userAPIgetDamping(swigCPtr, i);
      return ret;
    }

    /// <summary>
    /// Same int-versus-ulong index mismatch as userAPIsetCompliance.
    /// </summary>
    public void userAPIsetDamping(double c, int i) {
      telvaVoPINVOKE.ConstraintImplementation_userAPIsetDamping(swigCPtr, c, i);
    }

    /// <summary>
    /// Non-owning wrapper; null when the native proxy address is zero.
    /// </summary>
    public SWIGTYPE_p_agxSDK__SimulationProxy getSimulationProxy() {
      IntPtr cPtr = telvaVoPINVOKE.ConstraintImplementation_getSimulationProxy__SWIG_0(swigCPtr);
      SWIGTYPE_p_agxSDK__SimulationProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationProxy(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Unlike the other getters, the returned wrapper owns its native object, so it should be
    /// disposed to release that object.
    /// </summary>
    public ConstraintForcesPtr getForceData() {
      ConstraintForcesPtr ret = new ConstraintForcesPtr(telvaVoPINVOKE.ConstraintImplementation_getForceData(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Passes the wrapper's native address, so a null argument goes across as a zero handle; native
    /// exceptions are rethrown.
    /// </summary>
    public void setForceData(ConstraintForcesPtr forceData) {
      telvaVoPINVOKE.ConstraintImplementation_setForceData(swigCPtr, ConstraintForcesPtr.getCPtr(forceData));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes state to the given stream through its native address; any native failure is thrown as
    /// an exception here.
    /// </summary>
    public virtual void storeLightData(StorageStream arg0) {
      telvaVoPINVOKE.ConstraintImplementation_storeLightData(swigCPtr, StorageStream.getCPtr(arg0));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads state back from the stream with the same exception handling; it pairs with
    /// storeLightData.
    /// </summary>
    public virtual void restoreLightData(StorageStream arg0) {
      telvaVoPINVOKE.ConstraintImplementation_restoreLightData(swigCPtr, StorageStream.getCPtr(arg0));
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    }

    public enum Tags {
      NONE = 0,
      MANY_BODY = 1,
      /// <summary>
      /// The two DEFAULT members are aliases, so DEFAULT_BINARY_TAG equals NONE (0) and
      /// DEFAULT_MANY_BODY_TAG equals MANY_BODY (1).
      /// </summary>
      DEFAULT_BINARY_TAG = NONE,
      DEFAULT_MANY_BODY_TAG = MANY_BODY
    }

  }

}
