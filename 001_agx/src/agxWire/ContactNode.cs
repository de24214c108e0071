/*
 * Exposes a wire contact node, a subclass of Node, to managed code as a thin wrapper around a
 * native object reached through a HandleRef. Each method forwards its arguments to a matching
 * agxWireDotNetPINVOKE entry point and turns managed wrappers into raw handles with getCPtr. Where
 * native code may raise an error, the call is followed by a SWIGPendingException check that
 * rethrows that error as a managed exception. Getters wrap any returned geometry or vector pointer
 * in a new managed object and set whether that wrapper owns the native memory. Disposal releases
 * this class's own handle first and then chains to Node.Dispose.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class ContactNode : Node {
  /// <summary>
  /// Handle to the native ContactNode. It is kept apart from the base class handle because the
  /// constructor hands Node an upcast pointer instead of this raw one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by ContactNode_SWIGUpcast, while this class
  /// keeps the unconverted cPtr. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ContactNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.ContactNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactNode obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer and nothing
    // throws in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. Dispose can safely run twice, because the first run zeroes the handle and
  /// later runs skip the delete.
  /// </summary>
  ~ContactNode() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance stops an explicit Dispose and the finalizer from deleting the native
    // object at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a re-entrant call cannot delete the object a
          // second time.
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_ContactNode(swigCPtr);
        }
        // Zeroing the handle makes later calls skip this block. A non-owning wrapper also reaches
        // this line and only drops its handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base disposal runs last and under the same lock, releasing the handle that Node holds.
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds the native node from a geometry and its shape vectors. The pending-exception check
  /// turns a native error during construction into a managed exception.
  /// </summary>
  public ContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate, agx.Vec3 shapeEdgeStart, agx.Vec3 shapeEdgeEnd, agx.Vec3 shapeEdge) : this(agxWireDotNetPINVOKE.new_ContactNode__SWIG_0(agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(shapeRelativeTranslate), agx.Vec3.getCPtr(shapeEdgeStart), agx.Vec3.getCPtr(shapeEdgeEnd), agx.Vec3.getCPtr(shapeEdge)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies an existing node on the native side. A null cn is passed as a zero handle.
  /// </summary>
  public ContactNode(ContactNode cn) : this(agxWireDotNetPINVOKE.new_ContactNode__SWIG_1(ContactNode.getCPtr(cn)), true) {
  }

  public ContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate) : this(agxWireDotNetPINVOKE.new_ContactNode__SWIG_2(agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(shapeRelativeTranslate)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactNode(agxCollide.Geometry geometry) : this(agxWireDotNetPINVOKE.new_ContactNode__SWIG_3(agxCollide.Geometry.getCPtr(geometry)), true) {
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxWireDotNetPINVOKE.ContactNode_getGeometry(swigCPtr);
    // A zero pointer gives null. Otherwise the wrapper is created with ownership false, so
    // disposing it never deletes the geometry.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxWireDotNetPINVOKE.ContactNode_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  public agxCollide.Geometry getNextGeometry() {
    IntPtr cPtr = agxWireDotNetPINVOKE.ContactNode_getNextGeometry(swigCPtr);
    // Follows the same rules as getGeometry: null for a zero pointer, and a non-owning wrapper
    // otherwise.
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public void setNextGeometry(agxCollide.Geometry nextGeometry) {
    agxWireDotNetPINVOKE.ContactNode_setNextGeometry(swigCPtr, agxCollide.Geometry.getCPtr(nextGeometry));
  }

  public override void setTranslate(agx.Vec3 shapeTranslate) {
    agxWireDotNetPINVOKE.ContactNode_setTranslate(swigCPtr, agx.Vec3.getCPtr(shapeTranslate));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeTranslate() {
    // The Vec3 is wrapped with ownership false, so disposing the returned object does not delete
    // the native vector.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.ContactNode_getShapeTranslate(swigCPtr), false);
    return ret;
  }

  public void setShapeEdge(agx.Vec3 shapeEdge) {
    agxWireDotNetPINVOKE.ContactNode_setShapeEdge(swigCPtr, agx.Vec3.getCPtr(shapeEdge));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeEdge() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.ContactNode_getShapeEdge(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Native calls receive these values as int. clampMovementRange casts the enum itself, while
  /// resetMovementRange takes a plain int, so there a caller passes 1 or 2 directly.
  /// </summary>
  public enum MovementRange {
    MOVEMENT_RANGE_START = 1,
    MOVEMENT_RANGE_END = 2
  }

  public void resetMovementRange(int direction) {
    agxWireDotNetPINVOKE.ContactNode_resetMovementRange(swigCPtr, direction);
  }

  public void setMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireDotNetPINVOKE.ContactNode_setMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No value is returned. The native call receives handles to the caller's own start and end Vec3
  /// objects.
  /// </summary>
  public void getMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireDotNetPINVOKE.ContactNode_getMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getFullMovementRange(agx.Vec3 start, agx.Vec3 end) {
    agxWireDotNetPINVOKE.ContactNode_getFullMovementRange(swigCPtr, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(end));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIfOpenAngle() {
    bool ret = agxWireDotNetPINVOKE.ContactNode_getIfOpenAngle(swigCPtr);
    return ret;
  }

  public void setOpenAngle(bool openAngle) {
    agxWireDotNetPINVOKE.ContactNode_setOpenAngle(swigCPtr, openAngle);
  }

  /// <summary>
  /// The unsigned integer from native code is passed through as is; this wrapper gives its bits no
  /// meaning.
  /// </summary>
  public uint getClampedRangeInformation() {
    uint ret = agxWireDotNetPINVOKE.ContactNode_getClampedRangeInformation(swigCPtr);
    return ret;
  }

  public agx.Vec3 getPreviousPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.ContactNode_getPreviousPosition(swigCPtr), false);
    return ret;
  }

  public void setPreviousPosition(double t, agx.Vec3 start, agx.Vec3 edge) {
    agxWireDotNetPINVOKE.ContactNode_setPreviousPosition(swigCPtr, t, agx.Vec3.getCPtr(start), agx.Vec3.getCPtr(edge));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetPreviousPosition() {
    agxWireDotNetPINVOKE.ContactNode_resetPreviousPosition(swigCPtr);
  }

  /// <summary>
  /// The enum is cast to int for the native call. The boolean result is returned only after any
  /// pending native exception has been rethrown.
  /// </summary>
  public bool clampMovementRange(agx.Vec3 pos, MovementRange direction) {
    bool ret = agxWireDotNetPINVOKE.ContactNode_clampMovementRange(swigCPtr, agx.Vec3.getCPtr(pos), (int)direction);
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeEdgeOffset(agx.Vec3 offset) {
    agxWireDotNetPINVOKE.ContactNode_setShapeEdgeOffset(swigCPtr, agx.Vec3.getCPtr(offset));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeEdgeOffset() {
    // Unlike getShapeTranslate and getShapeEdge, the result is wrapped with ownership true, so
    // disposing the returned Vec3 deletes its native memory.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.ContactNode_getShapeEdgeOffset(swigCPtr), true);
    return ret;
  }

  public void setCollidedGeometry(agxCollide.Geometry geometry, agx.Vec3 depthVector) {
    agxWireDotNetPINVOKE.ContactNode_setCollidedGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.Vec3.getCPtr(depthVector));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t getCollidedGeometries() {
    // The collection comes back as an opaque pointer wrapper created with ownership false.
    // Disposing it leaves the native collection in place.
    SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t ret = new SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t(agxWireDotNetPINVOKE.ContactNode_getCollidedGeometries(swigCPtr), false);
    return ret;
  }

  public void resetCollidedGeometries() {
    agxWireDotNetPINVOKE.ContactNode_resetCollidedGeometries(swigCPtr);
  }

  public agx.Vec3 getParameterizedPosition(double t) {
    // Wrapped with ownership true, as in getShapeEdgeOffset, so the caller's Vec3 owns its native
    // memory.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.ContactNode_getParameterizedPosition(swigCPtr, t), true);
    return ret;
  }

  public double findParameterizedValue(agx.Vec3 localPosition) {
    double ret = agxWireDotNetPINVOKE.ContactNode_findParameterizedValue(swigCPtr, agx.Vec3.getCPtr(localPosition));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double findParameterizedValueFullRange(agx.Vec3 localPosition) {
    double ret = agxWireDotNetPINVOKE.ContactNode_findParameterizedValueFullRange(swigCPtr, agx.Vec3.getCPtr(localPosition));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void analyzeCollidedGeometries() {
    agxWireDotNetPINVOKE.ContactNode_analyzeCollidedGeometries(swigCPtr);
  }

  /// <summary>
  /// cn is converted with getCPtr, so a null node reaches native code as a zero handle.
  /// </summary>
  public void copyGeometries(ContactNode cn) {
    agxWireDotNetPINVOKE.ContactNode_copyGeometries(swigCPtr, ContactNode.getCPtr(cn));
  }

  public double getEdgeVelocity() {
    double ret = agxWireDotNetPINVOKE.ContactNode_getEdgeVelocity(swigCPtr);
    return ret;
  }

  public void setEdgeVelocity(double vel) {
    agxWireDotNetPINVOKE.ContactNode_setEdgeVelocity(swigCPtr, vel);
  }

  public void setGypsyContact(bool gypsyContact) {
    agxWireDotNetPINVOKE.ContactNode_setGypsyContact(swigCPtr, gypsyContact);
  }

  public bool getGypsyContact() {
    bool ret = agxWireDotNetPINVOKE.ContactNode_getGypsyContact(swigCPtr);
    return ret;
  }

  public void setNoMovementRange(bool disableMovementRange) {
    agxWireDotNetPINVOKE.ContactNode_setNoMovementRange(swigCPtr, disableMovementRange);
  }

  public bool getNoMovementRange() {
    bool ret = agxWireDotNetPINVOKE.ContactNode_getNoMovementRange(swigCPtr);
    return ret;
  }

  public void setNoStickContact(bool noStickyContact) {
    agxWireDotNetPINVOKE.ContactNode_setNoStickContact(swigCPtr, noStickyContact);
  }

  public bool getNoStickContact() {
    bool ret = agxWireDotNetPINVOKE.ContactNode_getNoStickContact(swigCPtr);
    return ret;
  }

  public bool getCreatedFromDynamicContact(agxSDK.MaterialManager mm, agx.Material wireMaterial) {
    // Both arguments are passed as handles. No pending-exception check follows, so the native
    // boolean is returned directly.
    bool ret = agxWireDotNetPINVOKE.ContactNode_getCreatedFromDynamicContact(swigCPtr, agxSDK.MaterialManager.getCPtr(mm), agx.Material.getCPtr(wireMaterial));
    return ret;
  }

  /// <summary>
  /// The native result is returned as is, with no pending-exception check after the call.
  /// </summary>
  public bool initialize(double wireRadius, double wireRadiusMultiplier) {
    bool ret = agxWireDotNetPINVOKE.ContactNode_initialize(swigCPtr, wireRadius, wireRadiusMultiplier);
    return ret;
  }

}

}
