namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class Space : agx.Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to the Component type, while this class keeps the
  /// original pointer for Space calls. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  internal Space(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.Space_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Space obj) {
    // A null Space maps to a zero handle instead of throwing, so native code receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Space() {
    Dispose();
  }

  /// <summary>
  /// Releases the native space at most once. The lock keeps a concurrent Dispose and the finalizer
  /// from both reaching delete_Space on the same pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a re-entrant or repeated Dispose skips the
          // native delete even if the handle were still set.
          swigCMemOwn = false;
          agxCollideDotNetPINVOKE.delete_Space(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so later calls through this instance
        // pass a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once released, there is nothing left for the finalizer to do. Suppressing it stops ~Space
      // from running Dispose a second time.
      GC.SuppressFinalize(this);
      // The base Component wrapper holds the upcast pointer separately and must drop its own
      // handle too.
      base.Dispose();
    }
  }

  /// <summary>
  /// A wrapper created here owns the native space and deletes it on Dispose or finalization.
  /// </summary>
  public Space() : this(agxCollideDotNetPINVOKE.new_Space(), true) {
  }

  public void setBroadPhaseAlgorithm(Space.BroadPhaseAlgorithm algorithm) {
    agxCollideDotNetPINVOKE.Space_setBroadPhaseAlgorithm(swigCPtr, (int)algorithm);
  }

  public Space.BroadPhaseAlgorithm getBroadPhaseAlgorithm() {
    // The enum cast does not validate the returned int, so an undefined value passes through
    // unchanged.
    Space.BroadPhaseAlgorithm ret = (Space.BroadPhaseAlgorithm)agxCollideDotNetPINVOKE.Space_getBroadPhaseAlgorithm(swigCPtr);
    return ret;
  }

  public bool add(Geometry geometry) {
    bool ret = agxCollideDotNetPINVOKE.Space_add(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  public bool remove(Geometry geometry) {
    bool ret = agxCollideDotNetPINVOKE.Space_remove(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  public Geometry getGeometry(string name) {
    IntPtr cPtr = agxCollideDotNetPINVOKE.Space_getGeometry__SWIG_0(swigCPtr, agx.telvaVo.StringToUtf8Bytes(name));
    // Returns null when no geometry matches. A found geometry is wrapped without ownership, so
    // disposing it never deletes the native geometry, which the space still holds.
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    // Native errors are queued during the call and rethrown here as managed exceptions. The result
    // is not returned until that check is done.
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxCollideDotNetPINVOKE.Space_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryRefVector getGeometries() {
    // The vector is wrapped without ownership, so disposing it leaves the space's native storage
    // intact.
    GeometryRefVector ret = new GeometryRefVector(agxCollideDotNetPINVOKE.Space_getGeometries(swigCPtr), false);
    return ret;
  }

  public void updateBroadPhase() {
    agxCollideDotNetPINVOKE.Space_updateBroadPhase(swigCPtr);
  }

  public void update() {
    agxCollideDotNetPINVOKE.Space_update(swigCPtr);
  }

  public void updateNarrowPhase() {
    agxCollideDotNetPINVOKE.Space_updateNarrowPhase(swigCPtr);
  }

  public GeometryContactPtrVector getGeometryContacts() {
    // This is a non-owning wrapper, like getGeometries.
    GeometryContactPtrVector ret = new GeometryContactPtrVector(agxCollideDotNetPINVOKE.Space_getGeometryContacts(swigCPtr), false);
    return ret;
  }

  public void addGeometryContacts(SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t contacts) {
    agxCollideDotNetPINVOKE.Space_addGeometryContacts(swigCPtr, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(contacts));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector result, bool skip) {
    bool ret = agxCollideDotNetPINVOKE.Space_testBoundingVolumeOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(result), skip);
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits skip, so the native default for that argument applies.
  /// </summary>
  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector result) {
    bool ret = agxCollideDotNetPINVOKE.Space_testBoundingVolumeOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(result));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testGeometryOverlap(GeometryPtrVector testGeometries, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result, bool skip) {
    bool ret = agxCollideDotNetPINVOKE.Space_testGeometryOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result), skip);
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits skip, so the native default for that argument applies.
  /// </summary>
  public bool testGeometryOverlap(GeometryPtrVector testGeometries, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result) {
    bool ret = agxCollideDotNetPINVOKE.Space_testGeometryOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GeometryContact getContact(Geometry g1, Geometry g2) {
    // Unlike the lookups above, this wrapper owns the returned native contact and deletes it when
    // disposed or finalized.
    GeometryContact ret = new GeometryContact(agxCollideDotNetPINVOKE.Space_getContact(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2)), true);
    return ret;
  }

  public bool intersect(agx.Vec3 point, agx.Vec3 direction, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result, double length) {
    bool ret = agxCollideDotNetPINVOKE.Space_intersect__SWIG_0(swigCPtr, agx.Vec3.getCPtr(point), agx.Vec3.getCPtr(direction), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result), length);
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits length, so the native default for that argument applies.
  /// </summary>
  public bool intersect(agx.Vec3 point, agx.Vec3 direction, SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t result) {
    bool ret = agxCollideDotNetPINVOKE.Space_intersect__SWIG_1(swigCPtr, agx.Vec3.getCPtr(point), agx.Vec3.getCPtr(direction), SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t.getCPtr(result));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableContactReduction(bool flag) {
    agxCollideDotNetPINVOKE.Space_setEnableContactReduction(swigCPtr, flag);
  }

  public void setContactReductionBinResolution(ulong binResolution) {
    agxCollideDotNetPINVOKE.Space_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public bool getEnableContactReduction() {
    bool ret = agxCollideDotNetPINVOKE.Space_getEnableContactReduction(swigCPtr);
    return ret;
  }

  public ulong getContactReductionBinResolution() {
    ulong ret = agxCollideDotNetPINVOKE.Space_getContactReductionBinResolution(swigCPtr);
    return ret;
  }

  public void setContactReductionThreshold(ulong threshold) {
    agxCollideDotNetPINVOKE.Space_setContactReductionThreshold(swigCPtr, threshold);
  }

  public ulong getContactReductionThreshold() {
    ulong ret = agxCollideDotNetPINVOKE.Space_getContactReductionThreshold(swigCPtr);
    return ret;
  }

  public uint getUniqueGroupID() {
    uint ret = agxCollideDotNetPINVOKE.Space_getUniqueGroupID(swigCPtr);
    return ret;
  }

  public void setEnablePair(uint group1, uint group2, bool flag) {
    agxCollideDotNetPINVOKE.Space_setEnablePair__SWIG_0(swigCPtr, group1, group2, flag);
  }

  public void setEnablePair(string group1, string group2, bool flag) {
    // Group names are passed as UTF-8 bytes, so non-ASCII names reach native code unchanged.
    agxCollideDotNetPINVOKE.Space_setEnablePair__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(group1), agx.telvaVo.StringToUtf8Bytes(group2), flag);
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePair(uint group1, uint group2) {
    bool ret = agxCollideDotNetPINVOKE.Space_getEnablePair__SWIG_0(swigCPtr, group1, group2);
    return ret;
  }

  public bool getEnablePair(string group1, string group2) {
    // Group names are encoded as UTF-8, the same as in the string overload of setEnablePair.
    bool ret = agxCollideDotNetPINVOKE.Space_getEnablePair__SWIG_1(swigCPtr, agx.telvaVo.StringToUtf8Bytes(group1), agx.telvaVo.StringToUtf8Bytes(group2));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void insertDisabledGroupPair(uint group1, uint group2) {
    agxCollideDotNetPINVOKE.Space_insertDisabledGroupPair(swigCPtr, group1, group2);
  }

  public void eraseDisabledGroupPair(uint group1, uint group2) {
    agxCollideDotNetPINVOKE.Space_eraseDisabledGroupPair(swigCPtr, group1, group2);
  }

  public bool canCollide(Geometry g1, Geometry g2) {
    bool ret = agxCollideDotNetPINVOKE.Space_canCollide(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    return ret;
  }

  public void setEnableCollisions(Geometry g1, Geometry g2, bool flag) {
    agxCollideDotNetPINVOKE.Space_setEnableCollisions(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), flag);
  }

  public void setEnableGeometry(Geometry geometry, bool flag) {
    agxCollideDotNetPINVOKE.Space_setEnableGeometry(swigCPtr, Geometry.getCPtr(geometry), flag);
  }

  public double getOrientedBoundsThreshold() {
    double ret = agxCollideDotNetPINVOKE.Space_getOrientedBoundsThreshold(swigCPtr);
    return ret;
  }

  public void setOrientedBoundsThreshold(double threshold) {
    agxCollideDotNetPINVOKE.Space_setOrientedBoundsThreshold(swigCPtr, threshold);
  }

  public void removeContact(SWIGTYPE_p_agx__Physics__GeometryContactPtr contact) {
    agxCollideDotNetPINVOKE.Space_removeContact(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(contact));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeContactPoint(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, agx.ContactPointPtr contactPoint) {
    agxCollideDotNetPINVOKE.Space_removeContactPoint(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), agx.ContactPointPtr.getCPtr(contactPoint));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void commitRemovedContacts() {
    agxCollideDotNetPINVOKE.Space_commitRemovedContacts(swigCPtr);
  }

  public void reportOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideDotNetPINVOKE.Space_reportOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
  }

  public GeometryPairHash getDisabledPairs() {
    // This is a non-owning view of the disabled pairs, like getGeometries.
    GeometryPairHash ret = new GeometryPairHash(agxCollideDotNetPINVOKE.Space_getDisabledPairs(swigCPtr), false);
    return ret;
  }

  public void resetParticleCellAssignments() {
    agxCollideDotNetPINVOKE.Space_resetParticleCellAssignments(swigCPtr);
  }

  public SWIGTYPE_p_HierarchicalGrid getHierarchicalGrid() {
    IntPtr cPtr = agxCollideDotNetPINVOKE.Space_getHierarchicalGrid(swigCPtr);
    // Returns null when the native space reports no grid. The wrapper never owns it.
    SWIGTYPE_p_HierarchicalGrid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HierarchicalGrid(cPtr, false);
    return ret;
  }

  public void synchronizeTransforms() {
    agxCollideDotNetPINVOKE.Space_synchronizeTransforms(swigCPtr);
  }

  public void synchronizeBounds() {
    agxCollideDotNetPINVOKE.Space_synchronizeBounds(swigCPtr);
  }

  public void printContacts(string title) {
    agxCollideDotNetPINVOKE.Space_printContacts(swigCPtr, agx.telvaVo.StringToUtf8Bytes(title));
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableParticleGridTasks(bool flag) {
    agxCollideDotNetPINVOKE.Space_setEnableParticleGridTasks(swigCPtr, flag);
  }

  public void optimizeGridCellFitting() {
    agxCollideDotNetPINVOKE.Space_optimizeGridCellFitting(swigCPtr);
  }

  /// <summary>
  /// Values cross the native boundary as plain ints through casts, so they must stay in step with
  /// the native numbering.
  /// </summary>
  public enum BroadPhaseAlgorithm {
    /// <summary>
    /// This value is -1 and the others are non-negative, so it can never be mistaken for a real
    /// algorithm.
    /// </summary>
    INVALID_BROAD_PHASE_ALGORITHM = -1,
    SWEEP_AND_PRUNE = 0,
    HIERARCHICAL_GRID = 1
  }

}

}
