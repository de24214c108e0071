namespace agxCollide {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The Geometry class is the representation of an object, and is
/// used to calculate intersection between other geometries.<br/>
/// <p/><br/>
/// A geometry is built from shapes, where a shape is a basic geometry
/// element, such as a Box or a ConvexMesh.<br/>
/// <p/><br/>
/// A geometry can have a material, which describes the bulk behaviour
/// of an object.<br/>
/// <p/><br/>
/// The collision shapes of the geometry must be manipulated through
/// the Geometry interface only, not by manipulating the Shape list
/// of the geometry directly.
/// </summary>
public class Geometry : agx.Referenced {
  /// <summary>
  /// Pointer to the Geometry part of the native object; the base keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Geometry(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Geometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   /// <summary>
   /// Same release order as other referenced wrappers: ownership flag cleared, reference dropped,
   /// finalizer suppressed, base disposed.
   /// </summary>
   public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The returned event wrapper never owns native memory and is null when the native side has no
  /// event.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t shapeChangeEvent {
    set {
      agxCollideSWIGPINVOKE.Geometry_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_shapeChangeEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The name is marshalled as UTF-8 bytes; native errors are raised after construction as a
  /// pending exception.
  /// </summary>
  public Geometry(string name) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geometry() : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_1(), true) {
  }

  public Geometry(Shape shape) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_2(Shape.getCPtr(shape)), true) {
  }

  public Geometry(Shape shape, agx.AffineMatrix4x4 localShapeTransform) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_3(Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(localShapeTransform)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone is wrapped with ownership true, so this wrapper releases it.
  /// </summary>
  public Geometry clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_clone(swigCPtr);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, true);
    return ret;
  }

  /// <summary>
  /// An identifier for this object - unique during this execution.
  /// </summary>
  public long getId() {
    long ret = agxCollideSWIGPINVOKE.Geometry_getId(swigCPtr);
    return ret;
  }

  /// <summary>Get name.</summary>
  public string getName() {
    // The returned pointer is converted from UTF-8 into a managed string copy.
    IntPtr ptr = agxCollideSWIGPINVOKE.Geometry_getName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }

  /// <summary>Change the name of geometry.</summary>
  public void setName(string name) {
    agxCollideSWIGPINVOKE.Geometry_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrappers from getters like this borrow the native object and are null when the pointer is
  /// zero.
  /// </summary>
  public Shape getShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getShape__SWIG_0(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  /// <summary>Sets the shape</summary>
  public bool setShape(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_setShape(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// Returns the RigidBody containing this Geometry, or null if there is none.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getRigidBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Set the material for this object.
  /// </summary>
  public void setMaterial(agx.Material material) {
    agxCollideSWIGPINVOKE.Geometry_setMaterial(swigCPtr, agx.Material.getCPtr(material));
  }

  public agx.Material getMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getMaterial__SWIG_0(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Removes link to the geometry's material object.
  /// </summary>
  public void removeMaterial() {
    agxCollideSWIGPINVOKE.Geometry_removeMaterial(swigCPtr);
  }

  /// <summary>
  /// Calculates the mass of the geometry using the current shapes and the
  /// material.<br/>
  ///
  /// @return the mass of the geometry.
  /// </summary>
  public double calculateMass() {
    double ret = agxCollideSWIGPINVOKE.Geometry_calculateMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Calculates the volume of the geometry.
  /// </summary>
  public double calculateVolume() {
    double ret = agxCollideSWIGPINVOKE.Geometry_calculateVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Calculates the center of mass of the geometry relative the geometry coordinate system.
  /// </summary>
  public agx.Vec3 calculateCenterOfMassOffset() {
    // Value results such as this vector are wrapped with ownership true, so the managed side frees
    // the returned copy.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Geometry_calculateCenterOfMassOffset(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Calculate the 3x3 symmetric positive definite inertia matrix for a body of given mass
  /// with mass distribution given by the shapes of the geometry.
  /// </summary>
  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Geometry_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  /// <summary>
  /// Set if the geometry is enabled or not.
  /// </summary>
  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnable(swigCPtr, flag);
  }

  /// <summary>Returns true if the geometry is enabled, otherwise it returns false.</summary>
  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_isEnabled(swigCPtr);
    return ret;
  }

  public bool getEnable() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnable(swigCPtr);
    return ret;
  }

  /// <summary>Sets whether this geometry is a sensor.</summary>
  public void setSensor(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setSensor(swigCPtr, flag);
  }

  /// <summary>Returns true if this geometry is a sensor.</summary>
  public bool isSensor() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_isSensor(swigCPtr);
    return ret;
  }

  /// <summary>Adds this Geometry to a CollisionGroup</summary>
  public void addGroup(uint id) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>Adds this Geometry to a Collision group</summary>
  public void addGroup(string name) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Removes this Geometry from a CollisionGroup</summary>
  public void removeGroup(uint id) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_0(swigCPtr, id);
  }

  /// <summary>Removes this Geometry from a CollisionGroup</summary>
  public void removeGroup(string name) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Removes all Collision groups from this Geometry</summary>
  public void removeAllGroups() {
    agxCollideSWIGPINVOKE.Geometry_removeAllGroups(swigCPtr);
  }

  /// <summary>Returns true if this Geometry is in the CollisionGroup given by id</summary>
  public bool hasGroup(uint id) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_0(swigCPtr, id);
    return ret;
  }

  /// <summary>Returns true if this Geometry is in the collision group given by name</summary>
  public bool hasGroup(string name) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns a pointer to the CollisionGroupSet*</summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getGroupSet() {
    // The wrapper does not own the group set; it stays valid only while this geometry lives.
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxCollideSWIGPINVOKE.Geometry_getGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>Returns a reference to the group IDs of this Geometry</summary>
  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    // Wraps a reference into this geometry's own data, not a copy, so ownership is false.
    SWIGTYPE_p_CollisionGroupManager__GroupIdHash ret = new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(agxCollideSWIGPINVOKE.Geometry_getGroupIDs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Control if collisions with the other geometry are enabled or if it is
  /// disabled.
  /// </summary>
  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
  }

  /// <summary>
  /// Returns true if this Geometry can collide with other geometry.
  /// </summary>
  public bool getEnableCollisions(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  /// <summary>
  /// Control if collisions with other geometry are enabled or if this
  /// geometry can move freely through other geometry and objects.
  /// </summary>
  public void setEnableCollisions(bool collide) {
    agxCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_1(swigCPtr, collide);
  }

  /// <summary>
  /// Query if this geometry can collide with other geometry.
  /// </summary>
  public bool getEnableCollisions() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns true if this geometry can collide with the other geometry.
  /// </summary>
  public bool canCollide(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
    return ret;
  }

  /// <summary>
  /// Calculates surface velocity at the given contact point.
  /// </summary>
  public virtual agx.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    // Virtual so a subclass can supply its own surface velocity; native errors surface as a
    // pending exception.
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.Geometry_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives access to a geometry's owned object's property container.
  /// </summary>
  public agx.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getPropertyContainer__SWIG_0(swigCPtr);
    agx.PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// returns true if the geometry has a PropertyContainer.
  /// </summary>
  public bool hasPropertyContainer() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasPropertyContainer(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces the geometry's PropertyContainer, if the geometry has one,
  /// or stores it if the geometry does not have one already.
  /// </summary>
  public void setPropertyContainer(agx.PropertyContainer container) {
    agxCollideSWIGPINVOKE.Geometry_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(container));
  }

  /// <summary>Returns the space where this Geometry resides</summary>
  public Space getSpace() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getSpace__SWIG_0(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the optional custom data of this Geometry.
  /// </summary>
  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getCustomData__SWIG_0(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sets the optional custom data of this Geometry.
  /// </summary>
  public void setCustomData(agx.Referenced data) {
    agxCollideSWIGPINVOKE.Geometry_setCustomData(swigCPtr, agx.Referenced.getCPtr(data));
  }

  public agx.RigidBody getOriginalBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getOriginalBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void setSurfaceVelocity(agx.Vec3f surfaceVelocity) {
    agxCollideSWIGPINVOKE.Geometry_setSurfaceVelocity(swigCPtr, agx.Vec3f.getCPtr(surfaceVelocity));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3f getSurfaceVelocity() {
    // Unlike getPosition, this wraps an internal value without ownership, so it follows later
    // changes and must not outlive the geometry.
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.Geometry_getSurfaceVelocity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Get the geometry's index in the space's internal sweep and prune list.
  /// </summary>
  public uint getSweepAndPruneIndex() {
    uint ret = agxCollideSWIGPINVOKE.Geometry_getSweepAndPruneIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Calculate the bounding volume, for all shapes in this Geometry,
  /// in global Cartesian coordinates.
  /// </summary>
  public virtual void updateBoundingVolume() {
    agxCollideSWIGPINVOKE.Geometry_updateBoundingVolume(swigCPtr);
  }

  /// <summary>
  /// Shape update routine.<br/>
  /// Recalculate local and global data for the geometry.
  /// </summary>
  public virtual void shapeUpdated() {
    agxCollideSWIGPINVOKE.Geometry_shapeUpdated(swigCPtr);
  }

  /// <summary>
  /// Returns the frame of this geometry.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sets the geometry transformation.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.Geometry_setTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Shortcut to getFrame()->getLocalTransform()</summary>
  public agx.AffineMatrix4x4 getLocalTransform() {
    // Borrowed reference to the frame's matrix, not a copy; it is not freed by the wrapper.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.Geometry_getLocalTransform(swigCPtr), false);
    return ret;
  }

  /// <summary>Shortcut to getFrame()->setLocalTransform()</summary>
  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.Geometry_setLocalTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the position of this geometry.</summary>
  public void setPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.Geometry_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Sets the position of this geometry.
  /// </summary>
  public void setPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Geometry_setPosition__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Shortcut to getFrame()->getLocalPosition()</summary>
  public agx.Vec3 getLocalPosition() {
    // Returned by value and owned, so later moves do not change the vector already returned.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Geometry_getLocalPosition(swigCPtr), true);
    return ret;
  }

  /// <summary>Shortcut to getFrame()->setLocalPosition</summary>
  public void setLocalPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_0(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Shortcut to getFrame()->setLocalPosition(x,y,z)</summary>
  public void setLocalPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>Sets the rotation of this geometry.</summary>
  public void setRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Shortcut to getFrame()->getLocalRotation</summary>
  public agx.Quat getLocalRotation() {
    agx.Quat ret = new agx.Quat(agxCollideSWIGPINVOKE.Geometry_getLocalRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>Shortcut to getFrame()->setLocalRotation(q)</summary>
  public void setLocalRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Shortcut to getFrame()->setLocalRotation(e)</summary>
  public void setLocalRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the rotation of this geometry.</summary>
  public void setRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Sets the rotation of this geometry.</summary>
  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Returns a pointer to the parent frame or null if no parent frame exist.</summary>
  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Assign a parent frame the the geometry.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    return ret;
  }

  /// <summary>
  /// Returns the geometry transformation.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    // Borrowed view of the transform held natively; copy it if it must outlive the geometry.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.Geometry_getTransform(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getPosition() {
    // Owned copy of the position, unlike getTransform which is borrowed.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Geometry_getPosition(swigCPtr), true);
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = new agx.Quat(agxCollideSWIGPINVOKE.Geometry_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Add a shape to this geometry, with a transform defined
  /// in geometry coordinate system.
  /// </summary>
  public bool add(Shape shape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Add a shape to this geometry.
  /// </summary>
  public bool add(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>Remove a shape from this Geometry.</summary>
  public bool remove(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>Remove the shape at the given index.</summary>
  public bool remove(uint index) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_remove__SWIG_1(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Returns the shapes listed in the geometry. geometry.getShapes()
  /// should <b>not</b> be used to add or remove shapes in this
  /// geometry.<br />
  /// </summary>
  public ShapeRefVector getShapes() {
    // Borrowed view of the internal list; add or remove shapes through Geometry methods so the
    // geometry stays updated.
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.Geometry_getShapes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the shape transforms.
  /// </summary>
  public agx.AffineMatrix4x4PtrVector getShapeTransforms() {
    agx.AffineMatrix4x4PtrVector ret = new agx.AffineMatrix4x4PtrVector(agxCollideSWIGPINVOKE.Geometry_getShapeTransforms(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Replace a shape with a derivate. A transformation could accompany the new shape.
  /// </summary>
  /// <param name="shapeIndex">The index of the shape to replace</param>
  /// <param name="newShape">The new shape</param>
  /// <param name="localTransform">The transformation, in this geometry's system, of the shape</param>
  /// <returns>True if replace succeeded</returns>
  public bool replace(uint shapeIndex, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    // Returns false when replacement fails; argument errors still throw via the pending exception
    // check.
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replace a shape with a derivate.
  /// </summary>
  /// <param name="shapeIndex">The index of the shape to replace</param>
  /// <param name="newShape">The new shape</param>
  /// <returns>True if replace succeeded</returns>
  public bool replace(uint shapeIndex, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
    return ret;
  }

  /// <summary>
  /// Replaces a shape in this geometry with another given shape with a new transformation.
  /// </summary>
  /// <param name="oldShape">The shape to replace</param>
  /// <param name="newShape">The new shape</param>
  /// <param name="localTransform">The transformation, in this geometry's system, of the shape</param>
  /// <returns>True on success</returns>
  public bool replace(Shape oldShape, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces a shape in this geometry with another given shape.
  /// </summary>
  /// <param name="oldShape">The shape to replace</param>
  /// <param name="newShape">The new shape</param>
  /// <returns>True on success</returns>
  public bool replace(Shape oldShape, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
    return ret;
  }

  /// <summary>
  /// Replaces the shape transformation of the shape at index in the geometry's local frame.
  /// </summary>
  /// <param name="shapeIndex">The index of the shape to replace transform for</param>
  /// <param name="newTransform">The new transform</param>
  /// <returns>True on success</returns>
  public bool replaceShapeTransform(uint shapeIndex, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces a shape transformation in the geometry's local frame.
  /// </summary>
  /// <param name="shape">The shape whose transform to replace</param>
  /// <param name="newTransform">The new transform</param>
  /// <returns>True on success</returns>
  public bool replaceShapeTransform(Shape shape, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>Returns the uuid of the object.</summary>
  public agx.Uuid getUuid() {
    agx.Uuid ret = new agx.Uuid(agxCollideSWIGPINVOKE.Geometry_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>Returns the index (should only be used for debugging)</summary>
  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.Geometry_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>Return the full name of this class.</summary>
  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.Geometry_getClassName(swigCPtr);
    return ret;
  }

  /// <summary>Enable or disable serialization.</summary>
  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.Geometry_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Returns true if serialization is enabled.</summary>
  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nested wrapper that deletes its native object directly instead of counting references.
  /// </summary>
  public class MergeSplitProperties : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passes false to the base because ownership is tracked here in swigCMemOwn.
    /// </summary>
    public MergeSplitProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(MergeSplitProperties obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer calls Dispose so unreleased owned native memory is freed at collection.
    /// </summary>
    ~MergeSplitProperties() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (System.AccessViolationException)
            {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // Runs only once, since ownership is cleared first; borrowed instances are never
            // deleted.
            agxCollideSWIGPINVOKE.delete_Geometry_MergeSplitProperties(swigCPtr);
          }
        }

        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public MergeSplitProperties() : this(agxCollideSWIGPINVOKE.new_Geometry_MergeSplitProperties(), true) {
    }

    public void setEnableSplit(bool flag) {
      agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableSplit(swigCPtr, flag);
    }

    public bool getEnableSplit() {
      bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableSplit(swigCPtr);
      return ret;
    }

    public void setEnableMerge(bool flag) {
      agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableMerge(swigCPtr, flag);
    }

    public bool getEnableMerge() {
      bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableMerge(swigCPtr);
      return ret;
    }

    public void setForceSplitInPreStep(bool flag) {
      agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setForceSplitInPreStep(swigCPtr, flag);
    }

    public bool getForceSplitInPreStep() {
      bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getForceSplitInPreStep(swigCPtr);
      return ret;
    }

  }

}

}
