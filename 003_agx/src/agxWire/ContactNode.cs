/*
 * Wraps a native wire node attached to a collision geometry, with a shape-local position, an edge
 * the node can lie along and a movement range on that edge. Calls go to native code through
 * agxWireSWIGPINVOKE, and most methods that take Vec3 arguments check afterward for a pending
 * native exception and rethrow it. getParameterizedPosition maps a scalar t to a Vec3, and
 * findParameterizedValue maps a local position back to a scalar. The nested MeshIndex wrapper
 * holds current, next-start and next-end triangle and edge indices as separate native integers.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class ContactNode : Node {
  /// <summary>
  /// Pointer to the ContactNode view of the native object. Node receives the upcast pointer from
  /// ContactNode_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  public ContactNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.ContactNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Uses the same release rule as the other node wrappers: it locks, clears ownership before
  /// releasing, and either unreferences or throws.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The throw happens after swigCMemOwn is cleared, so GC.SuppressFinalize and
          // base.Dispose are not reached on this call, but a repeated Dispose will not throw
          // again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor creates and owns a native node. The overloads differ in how much shape and
  /// edge data they send: all edge vectors here, only a translate at 200, or the geometry alone at
  /// 204.
  /// </summary>
  public ContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate, agx.Vec3 shapeEdgeStart, agx.Vec3 shapeEdgeEnd, agx.Vec3 shapeEdge) : this(agxWireSWIGPINVOKE.new_ContactNode__SWIG_0(agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(shapeRelativeTranslate), agx.Vec3.getCPtr(shapeEdgeStart), agx.Vec3.getCPtr(shapeEdgeEnd), agx.Vec3.getCPtr(shapeEdge)), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other node's pointer, which is zero if cn is null, and owns the native node that
  /// results.
  /// </summary>
  public ContactNode(ContactNode cn) : this(agxWireSWIGPINVOKE.new_ContactNode__SWIG_1(ContactNode.getCPtr(cn)), true) {
  }

  public ContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate) : this(agxWireSWIGPINVOKE.new_ContactNode__SWIG_2(agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(shapeRelativeTranslate)), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactNode(agxCollide.Geometry geometry) : this(agxWireSWIGPINVOKE.new_ContactNode__SWIG_3(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxWireSWIGPINVOKE.ContactNode_getGeometry(swigCPtr);
    // Each call wraps the current native pointer in a new non-owning Geometry, or returns null for
    // zero. Two calls therefore give distinct wrapper objects even for the same geometry.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxWireSWIGPINVOKE.ContactNode_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getNextGeometry() {
    IntPtr cPtr = agxWireSWIGPINVOKE.ContactNode_getNextGeometry(swigCPtr);
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setNextGeometry(agxCollide.Geometry nextGeometry) {
    agxWireSWIGPINVOKE.ContactNode_setNextGeometry(swigCPtr, agxCollide.Geometry.getCPtr(nextGeometry));
  }

  /// <summary>
  /// Overrides Node.setTranslate, so a ContactNode reached through a Node reference still takes
  /// this native path.
  /// </summary>
  public override void setTranslate(agx.Vec3 shapeTranslate) {
    agxWireSWIGPINVOKE.ContactNode_setTranslate(swigCPtr, agx.Vec3.getCPtr(shapeTranslate));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeTranslate() {
    // The Vec3 is wrapped without ownership (false), so disposing it frees no native memory. By
    // contrast, getShapeEdgeOffset returns an owned Vec3.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.ContactNode_getShapeTranslate(swigCPtr), false);
    return ret;
  }

  public void setShapeEdge(agx.Vec3 shapeEdge) {
    agxWireSWIGPINVOKE.ContactNode_setShapeEdge(swigCPtr, agx.Vec3.getCPtr(shapeEdge));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeEdge() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.ContactNode_getShapeEdge(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Takes a plain int rather than MovementRange. Only clampMovementRange takes the enum, and it
  /// casts the enum to int before the native call.
  /// </summary>
  public void resetMovementRange(int direction) {
    agxWireSWIGPINVOKE.ContactNode_resetMovementRange(swigCPtr, direction);
  }

  public void setMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireSWIGPINVOKE.ContactNode_setMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. Any result can only come back through the start and end Vec3 objects, which
  /// are passed by native pointer.
  /// </summary>
  public void getMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireSWIGPINVOKE.ContactNode_getMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same calling shape as getMovementRange but uses the ContactNode_getFullMovementRange
  /// entry point.
  /// </summary>
  public void getFullMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireSWIGPINVOKE.ContactNode_getFullMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIfOpenAngle() {
    bool ret = agxWireSWIGPINVOKE.ContactNode_getIfOpenAngle(swigCPtr);
    return ret;
  }

  public void setOpenAngle(bool openAngle) {
    agxWireSWIGPINVOKE.ContactNode_setOpenAngle(swigCPtr, openAngle);
  }

  public uint getClampedRangeInformation() {
    uint ret = agxWireSWIGPINVOKE.ContactNode_getClampedRangeInformation(swigCPtr);
    return ret;
  }

  public agx.Vec3 getPreviousPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.ContactNode_getPreviousPosition(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Sends the scalar t together with a start point and an edge vector in one call, rather than a
  /// finished position.
  /// </summary>
  public void setPreviousPosition(double t, agx.Vec3 start, agx.Vec3 edge) {
    agxWireSWIGPINVOKE.ContactNode_setPreviousPosition(swigCPtr, t, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(edge));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetPreviousPosition() {
    agxWireSWIGPINVOKE.ContactNode_resetPreviousPosition(swigCPtr);
  }

  /// <summary>
  /// Values 1 and 2 are what clampMovementRange sends to native code after the cast. For example,
  /// MOVEMENT_RANGE_END arrives as 2.
  /// </summary>
  public enum MovementRange {
    MOVEMENT_RANGE_START = 1,
    MOVEMENT_RANGE_END = 2
  }

  /// <summary>
  /// pos is passed by native pointer, and the native bool result is returned after the
  /// pending-exception check.
  /// </summary>
  public bool clampMovementRange(agx.Vec3 pos, MovementRange direction) {
    bool ret = agxWireSWIGPINVOKE.ContactNode_clampMovementRange(swigCPtr, agx.Vec3.getCPtr(pos), (int)direction);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeEdgeOffset(agx.Vec3 offset) {
    agxWireSWIGPINVOKE.ContactNode_setShapeEdgeOffset(swigCPtr, agx.Vec3.getCPtr(offset));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeEdgeOffset() {
    // Returns an owned Vec3 (true), so the wrapper releases its native value when disposed, unlike
    // the one from getShapeEdge.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.ContactNode_getShapeEdgeOffset(swigCPtr), true);
    return ret;
  }

  public void setCollidedGeometry(agxCollide.Geometry geometry, agx.Vec3 depthVector) {
    agxWireSWIGPINVOKE.ContactNode_setCollidedGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(depthVector));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetCollidedGeometries() {
    agxWireSWIGPINVOKE.ContactNode_resetCollidedGeometries(swigCPtr);
  }

  public agx.Vec3 getParameterizedPosition(double t) {
    // t is passed through unchanged and the result is an owned Vec3. findParameterizedValue goes
    // the other way, from a local position to a double.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.ContactNode_getParameterizedPosition(swigCPtr, t), true);
    return ret;
  }

  public double findParameterizedValue(agx.Vec3 localPosition) {
    double ret = agxWireSWIGPINVOKE.ContactNode_findParameterizedValue(swigCPtr, agx.Vec3.getCPtr(localPosition));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same signature as findParameterizedValue, but it uses the FullRange native entry point.
  /// </summary>
  public double findParameterizedValueFullRange(agx.Vec3 localPosition) {
    double ret = agxWireSWIGPINVOKE.ContactNode_findParameterizedValueFullRange(swigCPtr, agx.Vec3.getCPtr(localPosition));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void analyzeCollidedGeometries() {
    agxWireSWIGPINVOKE.ContactNode_analyzeCollidedGeometries(swigCPtr);
  }

  /// <summary>
  /// cn is passed by pointer, so a null cn becomes a zero pointer.
  /// </summary>
  public void copyGeometries(ContactNode cn) {
    agxWireSWIGPINVOKE.ContactNode_copyGeometries(swigCPtr, ContactNode.getCPtr(cn));
  }

  public double getEdgeVelocity() {
    double ret = agxWireSWIGPINVOKE.ContactNode_getEdgeVelocity(swigCPtr);
    return ret;
  }

  public void setEdgeVelocity(double vel) {
    agxWireSWIGPINVOKE.ContactNode_setEdgeVelocity(swigCPtr, vel);
  }

  public void setGypsyContact(bool gypsyContact) {
    agxWireSWIGPINVOKE.ContactNode_setGypsyContact(swigCPtr, gypsyContact);
  }

  public bool getGypsyContact() {
    bool ret = agxWireSWIGPINVOKE.ContactNode_getGypsyContact(swigCPtr);
    return ret;
  }

  public void setNoMovementRange(bool disableMovementRange) {
    agxWireSWIGPINVOKE.ContactNode_setNoMovementRange(swigCPtr, disableMovementRange);
  }

  public bool getNoMovementRange() {
    bool ret = agxWireSWIGPINVOKE.ContactNode_getNoMovementRange(swigCPtr);
    return ret;
  }

  public void setNoStickContact(bool noStickyContact) {
    agxWireSWIGPINVOKE.ContactNode_setNoStickContact(swigCPtr, noStickyContact);
  }

  public bool getNoStickContact() {
    bool ret = agxWireSWIGPINVOKE.ContactNode_getNoStickContact(swigCPtr);
    return ret;
  }

  public bool getCreatedFromDynamicContact() {
    bool ret = agxWireSWIGPINVOKE.ContactNode_getCreatedFromDynamicContact(swigCPtr);
    return ret;
  }

  /// <summary>
  /// otherNode may be any Node and goes through Node.getCPtr, so a null becomes a zero pointer.
  /// </summary>
  public bool onSameGeometry(Node otherNode) {
    bool ret = agxWireSWIGPINVOKE.ContactNode_onSameGeometry(swigCPtr, Node.getCPtr(otherNode));
    return ret;
  }

  /// <summary>
  /// Passes the wire radius and its multiplier separately and returns the native bool result.
  /// </summary>
  public bool initialize(double wireRadius, double wireRadiusMultiplier) {
    bool ret = agxWireSWIGPINVOKE.ContactNode_initialize(swigCPtr, wireRadius, wireRadiusMultiplier);
    return ret;
  }

/// <summary>
/// Owns its native index record when created with the parameterless constructor. The finalizer
/// calls Dispose, which frees the record with delete_ContactNode_MeshIndex on the non-referenced
/// path.
/// </summary>
public class MeshIndex : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MeshIndex(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshIndex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshIndex() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_ContactNode_MeshIndex(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeshIndex() : this(agxWireSWIGPINVOKE.new_ContactNode_MeshIndex(), true) {
  }

  /// <summary>
  /// Each getter reads one native int per call. Triangle and edge indices are stored separately for
  /// the current, next-start and next-end positions.
  /// </summary>
  public int getMeshCurrentTriangleIndex() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshCurrentTriangleIndex(swigCPtr);
    return ret;
  }

  public int getMeshNextTriangleIndexStart() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshNextTriangleIndexStart(swigCPtr);
    return ret;
  }

  public int getMeshNextTriangleIndexEnd() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshNextTriangleIndexEnd(swigCPtr);
    return ret;
  }

  public int getMeshCurrentEdgeIndex() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshCurrentEdgeIndex(swigCPtr);
    return ret;
  }

  public int getMeshNextEdgeIndexStart() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshNextEdgeIndexStart(swigCPtr);
    return ret;
  }

  public int getMeshNextEdgeIndexEnd() {
    int ret = agxWireSWIGPINVOKE.ContactNode_MeshIndex_getMeshNextEdgeIndexEnd(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each setter writes a triangle index and an edge index together. For example,
  /// setMeshCurrentIndex(4, 1) sets both current values in one native call, while reading them back
  /// takes two getters.
  /// </summary>
  public void setMeshCurrentIndex(int meshCurrentTriangleIndex, int meshCurrentEdgeIndex) {
    agxWireSWIGPINVOKE.ContactNode_MeshIndex_setMeshCurrentIndex(swigCPtr, meshCurrentTriangleIndex, meshCurrentEdgeIndex);
  }

  public void setMeshNextIndexStart(int meshNextTriangleIndexStart, int meshNextEdgeIndexStart) {
    agxWireSWIGPINVOKE.ContactNode_MeshIndex_setMeshNextIndexStart(swigCPtr, meshNextTriangleIndexStart, meshNextEdgeIndexStart);
  }

  public void setMeshNextIndexEnd(int meshNextTriangleIndexEnd, int meshNextEdgeIndexEnd) {
    agxWireSWIGPINVOKE.ContactNode_MeshIndex_setMeshNextIndexEnd(swigCPtr, meshNextTriangleIndexEnd, meshNextEdgeIndexEnd);
  }

  public void reset() {
    agxWireSWIGPINVOKE.ContactNode_MeshIndex_reset(swigCPtr);
  }

}

}

}
