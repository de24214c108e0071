/*
 * Deformable1DNodeRef wraps a native reference-holding handle to a Deformable1DNode. It exposes
 * handle operations (assignment, ordering, validity, release, swap) and repeats the node's methods
 * so callers need not dereference first. It adds calls for branches, custom data, load limits,
 * reference counts, UUIDs and serialization flags. Each method passes swigCPtr to a matching
 * agxModelSWIGPINVOKE function: returned pointers become non-owning wrappers with zero mapped to
 * null, while agx.Vec3, agx.Vec2, agx.Uuid and agx.ConstraintRef results are owned by their
 * wrappers. Handles built by this class's public constructors are owned and released in Dispose.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class Deformable1DNodeRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Reset to a zero handle by Dispose, after which every method passes zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for handles this wrapper must release; wrappers returned by Assign are built with
  /// false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used both by the public constructors (owning) and by Assign (non-owning).
  /// </summary>
  public Deformable1DNodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DNodeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which suppresses further finalization once it has run.
  /// </summary>
  ~Deformable1DNodeRef() {
    Dispose();
  }

  /// <summary>
  /// A referenced class drops one reference through this class's unreference(). An owned
  /// non-referenced handle is deleted natively. Unlike the node wrapper, the handle is then set to
  /// zero, so getCPtr on a disposed wrapper returns a zero handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_Deformable1DNodeRef(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an owned native handle that holds no node.
  /// </summary>
  public Deformable1DNodeRef() : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null node is passed as a zero pointer, giving an owned handle built from zero.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNode ptr) : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_1(Deformable1DNode.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Builds a new owned native handle from rp's handle; a null rp is passed as zero, and a pending
  /// native error is rethrown.
  /// </summary>
  public Deformable1DNodeRef(Deformable1DNodeRef rp) : this(agxModelSWIGPINVOKE.new_Deformable1DNodeRef__SWIG_2(Deformable1DNodeRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its handle, so disposing it releases nothing; this wrapper
  /// keeps responsibility for release.
  /// </summary>
  public Deformable1DNodeRef Assign(Deformable1DNodeRef rp) {
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_0(swigCPtr, Deformable1DNodeRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNodeRef Assign(Deformable1DNode ptr) {
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DNodeRef_Assign__SWIG_1(swigCPtr, Deformable1DNode.getCPtr(ptr)), false);
    return ret;
  }

  /// <summary>
  /// Native comparison of the two handles, usable as an ordering key; a pending native error is
  /// rethrown.
  /// </summary>
  public bool LessThan(Deformable1DNodeRef rp) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps without a zero check, so it never returns null; __deref__ and get map a zero pointer to
  /// null instead.
  /// </summary>
  public Deformable1DNode __ref__() {
    Deformable1DNode ret = new Deformable1DNode(agxModelSWIGPINVOKE.Deformable1DNodeRef___ref__(swigCPtr), false);
    return ret;
  }

  public Deformable1DNode __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef___deref__(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Deformable1DNode get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_get(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned node wrapper is non-owning, so disposing it does not release the node.
  /// </summary>
  public Deformable1DNode release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_release(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Exchanges the two native handles in place; this wrapper's swigCPtr itself is unchanged.
  /// </summary>
  public void swap(Deformable1DNodeRef rp) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_swap(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNodeRef_getPosition(swigCPtr), true);
    return ret;
  }

  public double getLength() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Plain forward here, since this class derives from agx.CSBase rather than Tree.Branch.
  /// </summary>
  public double getLength(agxCollide.Geometry geometry) {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getLength__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    return ret;
  }

  public bool add(NodeAttachmentRef attachment) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_add(swigCPtr, NodeAttachmentRef.getCPtr(attachment));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeAttachment getAttachment(uint index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_0(swigCPtr, index);
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    return ret;
  }

  public NodeAttachment getAttachment(string name) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getAttachment__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    NodeAttachment ret = (cPtr == IntPtr.Zero) ? null : new NodeAttachment(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumAttachments() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumAttachments(swigCPtr);
    return ret;
  }

  public Deformable1DNode getChild(uint i) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_0(swigCPtr, i);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Deformable1DNode getChild() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getChild__SWIG_1(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public uint getNumChildren() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumChildren(swigCPtr);
    return ret;
  }

  public bool hasChildren() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_hasChildren(swigCPtr);
    return ret;
  }

  public Deformable1DNode getParent() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getParent(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Segment getSegment() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getSegment__SWIG_0(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped without a zero check, so the result is never null.
  /// </summary>
  public Deformable1DNode.DeformationData updateDeformationData() {
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNodeRef_updateDeformationData(swigCPtr), false);
    return ret;
  }

  public Deformable1DNode.DeformationData getDeformationData() {
    Deformable1DNode.DeformationData ret = new Deformable1DNode.DeformationData(agxModelSWIGPINVOKE.Deformable1DNodeRef_getDeformationData(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 calculateAreaMomentOfInertia(Deformable1DGeometryFactory geometryFactory) {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNodeRef_calculateAreaMomentOfInertia(swigCPtr, Deformable1DGeometryFactory.getCPtr(geometryFactory)), true);
    return ret;
  }

  /// <summary>
  /// The two ref lengths receive the native outputs on return, as in the node's own splitShape.
  /// </summary>
  public agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Tree.Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, Tree.Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
    agxCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Shape(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned constraint reference owns what it holds.
  /// </summary>
  public agx.ConstraintRef createConstraintWithParent() {
    agx.ConstraintRef ret = new agx.ConstraintRef(agxModelSWIGPINVOKE.Deformable1DNodeRef_createConstraintWithParent(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a plain Tree.Branch wrapper; casting it to Deformable1DNode fails even when the native
  /// object is a node.
  /// </summary>
  public Tree.Branch clone() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_clone(swigCPtr);
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    return ret;
  }

  public void removeNotification(agxSDK.Assembly assembly, agxSDK.Simulation simulation) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_removeNotification(swigCPtr, agxSDK.Assembly.getCPtr(assembly), agxSDK.Simulation.getCPtr(simulation));
  }

  public void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNodeRef_getDirection(swigCPtr), true);
    return ret;
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.Deformable1DNodeRef_getLocalDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag; a null branch is passed as a zero handle.
  /// </summary>
  public bool addBranch(Tree.Branch branch) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_addBranch(swigCPtr, Tree.Branch.getCPtr(branch));
    return ret;
  }

  public bool removeBranch(Tree.Branch branch) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_0(swigCPtr, Tree.Branch.getCPtr(branch));
    return ret;
  }

  /// <summary>
  /// Removes by position; the uint index cannot be negative, and range checks are left to the
  /// native side.
  /// </summary>
  public bool removeBranch(uint index) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_removeBranch__SWIG_1(swigCPtr, index);
    return ret;
  }

  public uint getNumBranches() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getNumBranches(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null when the native call returns zero for the index.
  /// </summary>
  public Tree.Branch getBranch(uint i) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getBranch(swigCPtr, i);
    Tree.Branch ret = (cPtr == IntPtr.Zero) ? null : new Tree.Branch(cPtr, false);
    return ret;
  }

  public void setCustomData(agx.Referenced customData) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
  }

  /// <summary>
  /// The custom data comes back as a non-owning agx.Referenced wrapper, even if the object was set
  /// through a derived type.
  /// </summary>
  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCustomData(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sets both limits in one call; setMaxTranslationalLoad and setMaxRotationalLoad set each alone.
  /// </summary>
  public void setMaxLoad(double translational, double rotational) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxLoad(swigCPtr, translational, rotational);
  }

  public void setMaxTranslationalLoad(double maxLoad) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxTranslationalLoad(swigCPtr, maxLoad);
  }

  public void setMaxRotationalLoad(double maxLoad) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setMaxRotationalLoad(swigCPtr, maxLoad);
  }

  /// <summary>
  /// Both limits come back as one owned Vec2.
  /// </summary>
  public agx.Vec2 getMaxLoad() {
    agx.Vec2 ret = new agx.Vec2(agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxLoad(swigCPtr), true);
    return ret;
  }

  public double getMaxTranslationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxTranslationalLoad(swigCPtr);
    return ret;
  }

  public double getMaxRotationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getMaxRotationalLoad(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The current loads come back as one owned Vec2; getCurrentTranslationalLoad and
  /// getCurrentRotationalLoad read them one at a time.
  /// </summary>
  public agx.Vec2 getCurrentLoad() {
    agx.Vec2 ret = new agx.Vec2(agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentLoad(swigCPtr), true);
    return ret;
  }

  public double getCurrentTranslationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentTranslationalLoad(swigCPtr);
    return ret;
  }

  public double getCurrentRotationalLoad() {
    double ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getCurrentRotationalLoad(swigCPtr);
    return ret;
  }

  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose's referenced-class path calls this overload, so each owned wrapper drops exactly one
  /// native reference when disposed.
  /// </summary>
  public void unreference() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The count is returned as a signed int.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned Uuid wrapper; setUuid rethrows any pending native error after passing the
  /// value's handle.
  /// </summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxModelSWIGPINVOKE.Deformable1DNodeRef_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setEnableSerialization and getEnableSerialization only forward the flag to the native side.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.Deformable1DNodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DNodeRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}
