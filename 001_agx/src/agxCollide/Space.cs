/*
 * Wraps a native collision space behind a managed class, and every public method forwards through
 * agxCollideSWIGPINVOKE with the stored native handle as the first argument. Geometries, contacts,
 * vectors and Uuid arguments are passed in as their own handles, obtained through each type's
 * getCPtr. Results that point into native memory are wrapped without ownership, so disposing them
 * leaves the native object alone. The one exception is getContact, whose result owns its native
 * object. Calls whose native side can raise an error check SWIGPendingException right after
 * returning and rethrow it as a managed exception.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class Space : agx.Component {
  /// <summary>
  /// Handle to the native Space; it is reset to IntPtr.Zero once disposed, and every forwarding
  /// call passes it unchanged.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast before reaching the base Component, so the base keeps a pointer
  /// of its own type while this class keeps the original. cMemoryOwn decides whether Dispose
  /// deletes the native object.
  /// </summary>
  internal Space(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Space_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null Space, so native code gets a null pointer rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static HandleRef getCPtr(Space obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so an owned native Space is freed even if Dispose is
  /// never called.
  /// </summary>
  ~Space() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a Dispose call and the finalizer from deleting the native
    // object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before delete_Space means a second Dispose skips the delete,
        // even if the handle were still set.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_Space(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base Component is disposed as well, still inside the lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native Space and takes ownership of it, so this wrapper deletes it on Dispose.
  /// </summary>
  public Space() : this(agxCollideSWIGPINVOKE.new_Space(), true) {
  }

  public void setBroadPhaseAlgorithm(Space.BroadPhaseAlgorithm algorithm) {
    agxCollideSWIGPINVOKE.Space_setBroadPhaseAlgorithm(swigCPtr, (int)algorithm);
  }

  public Space.BroadPhaseAlgorithm getBroadPhaseAlgorithm() {
    // The native int is cast straight to the enum without validation, so 1 yields
    // HIERARCHICAL_GRID, and a value outside -1..1 would still come back as an unnamed enum value.
    Space.BroadPhaseAlgorithm ret = (Space.BroadPhaseAlgorithm)agxCollideSWIGPINVOKE.Space_getBroadPhaseAlgorithm(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native boolean as is; a null geometry is passed on as a zero pointer.
  /// </summary>
  public bool add(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.Space_add(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  public bool remove(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.Space_remove(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  public Geometry getGeometry(string name) {
    // The name is sent as UTF-8 bytes. A zero pointer from native code becomes null, and any other
    // result is wrapped without ownership, so disposing the returned Geometry never deletes it
    // from the space.
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    // This check runs after the wrapper has been built, so an error raised on the native side
    // still surfaces as an exception rather than a null return.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry(agx.Uuid uuid) {
    // Same lookup as the name overload, but keyed by the Uuid's native handle.
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryRefVector getGeometries() {
    // The vector is wrapped without ownership and is never null-checked, unlike getGeometry.
    GeometryRefVector ret = new GeometryRefVector(agxCollideSWIGPINVOKE.Space_getGeometries(swigCPtr), false);
    return ret;
  }

  public void updateBroadPhase() {
    agxCollideSWIGPINVOKE.Space_updateBroadPhase(swigCPtr);
  }

  /// <summary>
  /// update, updateBroadPhase and updateNarrowPhase each call their own native entry; no order
  /// between them is enforced here.
  /// </summary>
  public void update() {
    agxCollideSWIGPINVOKE.Space_update(swigCPtr);
  }

  public void updateNarrowPhase() {
    agxCollideSWIGPINVOKE.Space_updateNarrowPhase(swigCPtr);
  }

  public GeometryContactPtrVector getGeometryContacts() {
    // The returned vector is not owned by the wrapper, so disposing it does not free the contacts
    // it holds.
    GeometryContactPtrVector ret = new GeometryContactPtrVector(agxCollideSWIGPINVOKE.Space_getGeometryContacts(swigCPtr), false);
    return ret;
  }

  public void addGeometryContacts(SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t contacts) {
    agxCollideSWIGPINVOKE.Space_addGeometryContacts(swigCPtr, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(contacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call fills result, which the caller supplies and still owns; the boolean return is
  /// passed through unchanged.
  /// </summary>
  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector result, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(result), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector result) {
    // Same as the overload above but calls a separate native entry with no skip argument, so the
    // skip behaviour is whatever that entry uses.
    bool ret = agxCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(result));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testGeometryOverlap(GeometryPtrVector testGeometries, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testGeometryOverlap(GeometryPtrVector testGeometries, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result) {
    // Like testGeometryOverlap with skip, except the skip value is left to the native entry point.
    bool ret = agxCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryContact getContact(Geometry g1, Geometry g2) {
    // Unlike the other getters, this wraps its result with ownership set to true. Disposing or
    // finalizing the returned GeometryContact deletes its native object.
    GeometryContact ret = new GeometryContact(agxCollideSWIGPINVOKE.Space_getContact(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2)), true);
    return ret;
  }

  public bool intersect(agx.Vec3 point, agx.Vec3 direction, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result, double length) {
    // point, direction and result all go by handle; length is passed by value, and the
    // two-overload pattern matches testGeometryOverlap.
    bool ret = agxCollideSWIGPINVOKE.Space_intersect__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point), agx.Vec3.getCPtr(direction), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result), length);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersect(agx.Vec3 point, agx.Vec3 direction, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result) {
    bool ret = agxCollideSWIGPINVOKE.Space_intersect__SWIG_1(swigCPtr, agx.Vec3.getCPtr(point), agx.Vec3.getCPtr(direction), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableContactReduction(bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableContactReduction(swigCPtr, flag);
  }

  /// <summary>
  /// Bin resolution and threshold are ulong, so negative values cannot be passed from C#.
  /// </summary>
  public void setContactReductionBinResolution(ulong binResolution) {
    agxCollideSWIGPINVOKE.Space_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public bool getEnableContactReduction() {
    bool ret = agxCollideSWIGPINVOKE.Space_getEnableContactReduction(swigCPtr);
    return ret;
  }

  public ulong getContactReductionBinResolution() {
    ulong ret = agxCollideSWIGPINVOKE.Space_getContactReductionBinResolution(swigCPtr);
    return ret;
  }

  public void setContactReductionThreshold(ulong threshold) {
    agxCollideSWIGPINVOKE.Space_setContactReductionThreshold(swigCPtr, threshold);
  }

  public ulong getContactReductionThreshold() {
    ulong ret = agxCollideSWIGPINVOKE.Space_getContactReductionThreshold(swigCPtr);
    return ret;
  }

  public uint getUniqueGroupID() {
    // Returns a native group id as uint, usable with the uint overloads of setEnablePair and
    // getEnablePair.
    uint ret = agxCollideSWIGPINVOKE.Space_getUniqueGroupID(swigCPtr);
    return ret;
  }

  public void setEnablePair(uint group1, uint group2, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnablePair__SWIG_0(swigCPtr, group1, group2, flag);
  }

  public void setEnablePair(string group1, string group2, bool flag) {
    // Group names are sent as UTF-8 bytes. This overload, unlike the uint one, checks for a
    // pending native exception.
    agxCollideSWIGPINVOKE.Space_setEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePair(uint group1, uint group2) {
    bool ret = agxCollideSWIGPINVOKE.Space_getEnablePair__SWIG_0(swigCPtr, group1, group2);
    return ret;
  }

  public bool getEnablePair(string group1, string group2) {
    // String form of the pair query; a native-side error is rethrown before any result is
    // returned.
    bool ret = agxCollideSWIGPINVOKE.Space_getEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void insertDisabledGroupPair(uint group1, uint group2) {
    // insertDisabledGroupPair and eraseDisabledGroupPair take only numeric group ids and return
    // nothing.
    agxCollideSWIGPINVOKE.Space_insertDisabledGroupPair(swigCPtr, group1, group2);
  }

  public void eraseDisabledGroupPair(uint group1, uint group2) {
    agxCollideSWIGPINVOKE.Space_eraseDisabledGroupPair(swigCPtr, group1, group2);
  }

  /// <summary>
  /// Both geometries go by handle; a null argument becomes a zero pointer via Geometry.getCPtr.
  /// </summary>
  public bool canCollide(Geometry g1, Geometry g2) {
    bool ret = agxCollideSWIGPINVOKE.Space_canCollide(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    return ret;
  }

  public void setEnableCollisions(Geometry g1, Geometry g2, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableCollisions(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), flag);
  }

  public void setEnableGeometry(Geometry geometry, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableGeometry(swigCPtr, Geometry.getCPtr(geometry), flag);
  }

  public double getOrientedBoundsThreshold() {
    double ret = agxCollideSWIGPINVOKE.Space_getOrientedBoundsThreshold(swigCPtr);
    return ret;
  }

  public void setOrientedBoundsThreshold(double threshold) {
    agxCollideSWIGPINVOKE.Space_setOrientedBoundsThreshold(swigCPtr, threshold);
  }

  public void removeContact(SWIGTYPE_p_agx__Physics__GeometryContactPtr contact) {
    // removeContact and removeContactPoint each rethrow native errors. commitRemovedContacts is a
    // separate native call, and nothing here invokes it for the caller.
    agxCollideSWIGPINVOKE.Space_removeContact(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(contact));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeContactPoint(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, agx.ContactPointPtr contactPoint) {
    agxCollideSWIGPINVOKE.Space_removeContactPoint(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), agx.ContactPointPtr.getCPtr(contactPoint));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void commitRemovedContacts() {
    agxCollideSWIGPINVOKE.Space_commitRemovedContacts(swigCPtr);
  }

  public void reportOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideSWIGPINVOKE.Space_reportOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
  }

  public GeometryPairHash getDisabledPairs() {
    // Wrapped without ownership, like the other collection getters.
    GeometryPairHash ret = new GeometryPairHash(agxCollideSWIGPINVOKE.Space_getDisabledPairs(swigCPtr), false);
    return ret;
  }

  public void resetParticleCellAssignments() {
    agxCollideSWIGPINVOKE.Space_resetParticleCellAssignments(swigCPtr);
  }

  public SWIGTYPE_p_HierarchicalGrid getHierarchicalGrid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getHierarchicalGrid(swigCPtr);
    // Returns null when native code hands back a zero pointer; otherwise the grid is wrapped
    // without ownership.
    SWIGTYPE_p_HierarchicalGrid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HierarchicalGrid(cPtr, false);
    return ret;
  }

  public void synchronizeTransforms() {
    agxCollideSWIGPINVOKE.Space_synchronizeTransforms(swigCPtr);
  }

  public void synchronizeBounds() {
    agxCollideSWIGPINVOKE.Space_synchronizeBounds(swigCPtr);
  }

  public void printContacts(string title) {
    // The title is converted to UTF-8 before the native call, and a native-side error is rethrown
    // afterward.
    agxCollideSWIGPINVOKE.Space_printContacts(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(title));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableParticleGridTasks(bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableParticleGridTasks(swigCPtr, flag);
  }

  public void optimizeGridCellFitting() {
    agxCollideSWIGPINVOKE.Space_optimizeGridCellFitting(swigCPtr);
  }

  /// <summary>
  /// The integer values match what setBroadPhaseAlgorithm sends and getBroadPhaseAlgorithm casts
  /// back: -1, 0 and 1.
  /// </summary>
  public enum BroadPhaseAlgorithm {
    INVALID_BROAD_PHASE_ALGORITHM = -1,
    SWEEP_AND_PRUNE = 0,
    HIERARCHICAL_GRID = 1
  }

}

}
