/*
 * Wraps a native object behind a HandleRef and forwards each call through agxCollideSWIGPINVOKE,
 * passing swigCPtr as the receiver. Returned native pointers become new C# wrappers, and the
 * ownership flag each one gets decides whether disposing it frees native memory: copies such as
 * positions, rotations, clones and Uuids are owned, while views such as transforms, shapes and
 * groups are not. Calls whose native side can report an error check SWIGPendingException
 * afterwards and rethrow it as a managed exception. Dispose, whether called directly or by the
 * finalizer, either unreferences or deletes the native object once and then zeroes the handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every public member except the constructors, getCPtr and Dispose is a one-call pass-through, so
/// behaviour and validation live on the native side.
/// </summary>
public class GeometryRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper, so the wrapper stays reachable while a
  /// native call that received it is still running; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object; Dispose sets it to false before
  /// releasing, so a second Dispose finds nothing to free.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the public constructors with ownership true and by methods here that wrap returned
  /// pointers, usually with ownership false.
  /// </summary>
  public GeometryRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so passing null to any method here hands the native
  /// function a null pointer instead of throwing in C#.
  /// </summary>
  public static HandleRef getCPtr(GeometryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~GeometryRef() {
    Dispose();
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one after another, so the ownership check and the
  /// handle reset cannot interleave.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // isReferencedClass comes from the base class; when it is true the native object is released
      // by dropping one reference rather than by deleting it.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference so that a failure or a repeated call cannot drop the
          // reference twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException e) {}
        }
      } else {
      // Non-referenced path: only an owning wrapper with a non-zero handle deletes the native
      // object.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_GeometryRef(swigCPtr);
      }
      }
      // After this, any further call on the instance passes a null pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it, so Dispose will release it.
  /// </summary>
  public GeometryRef() : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches the native constructor as a zero pointer through Geometry.getCPtr.
  /// </summary>
  public GeometryRef(Geometry ptr) : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_1(Geometry.getCPtr(ptr)), true) {
  }

  /// <summary>
  /// Copies rp natively; the pending-exception check rethrows any error the native copy reported
  /// before the caller can use the new wrapper.
  /// </summary>
  public GeometryRef(GeometryRef rp) : this(agxCollideSWIGPINVOKE.new_GeometryRef__SWIG_2(GeometryRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new, non-owning wrapper around the pointer the native assignment hands back, not
  /// this instance, so disposing the result does not release anything.
  /// </summary>
  public GeometryRef Assign(GeometryRef rp) {
    GeometryRef ret = new GeometryRef(agxCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_0(swigCPtr, GeometryRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the GeometryRef overload, no pending exception is checked after this call.
  /// </summary>
  public GeometryRef Assign(Geometry ptr) {
    GeometryRef ret = new GeometryRef(agxCollideSWIGPINVOKE.GeometryRef_Assign__SWIG_1(swigCPtr, Geometry.getCPtr(ptr)), false);
    return ret;
  }

  public bool LessThan(GeometryRef rp) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_LessThan(swigCPtr, GeometryRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer even when it is zero, unlike __deref__ and get, which return null
  /// in that case.
  /// </summary>
  public Geometry __ref__() {
    Geometry ret = new Geometry(agxCollideSWIGPINVOKE.GeometryRef___ref__(swigCPtr), false);
    return ret;
  }

  public Geometry __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef___deref__(swigCPtr);
    // A zero pointer becomes null; otherwise the Geometry wrapper does not own the object, so
    // disposing it frees nothing.
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public Geometry get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_get(swigCPtr);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Result is whatever the native Not reports for this reference.
  /// </summary>
  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Geometry is wrapped without ownership, so the C# side does not take over
  /// releasing it.
  /// </summary>
  public Geometry release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_release(swigCPtr);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public void forceClear() {
    agxCollideSWIGPINVOKE.GeometryRef_forceClear(swigCPtr);
  }

  /// <summary>
  /// Errors from the native swap, for example with a null rp, surface through the pending-exception
  /// check.
  /// </summary>
  public void swap(GeometryRef rp) {
    agxCollideSWIGPINVOKE.GeometryRef_swap(swigCPtr, GeometryRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The event object is passed and returned by pointer; the getter yields null for a zero pointer
  /// and a non-owning wrapper otherwise.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t shapeChangeEvent {
    set {
      agxCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_shapeChangeEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The clone is wrapped with ownership, so disposing the result releases it.
  /// </summary>
  public Geometry clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_clone(swigCPtr);
    // Among the methods here that return a Geometry, this is the only one that wraps it with
    // ownership true.
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, true);
    return ret;
  }

  public long getId() {
    long ret = agxCollideSWIGPINVOKE.GeometryRef_getId(swigCPtr);
    return ret;
  }

  public string getName() {
    // The native name arrives as UTF-8 bytes and is decoded to a .NET string; setName encodes the
    // same way.
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.GeometryRef_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Shape getShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getShape__SWIG_0(swigCPtr);
    // A zero pointer becomes null; the Shape wrapper is non-owning.
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from the native setShape.
  /// </summary>
  public bool setShape(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_setShape(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getRigidBody__SWIG_0(swigCPtr);
    // Null when the native side returns no body.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void setMaterial(agx.Material material) {
    agxCollideSWIGPINVOKE.GeometryRef_setMaterial(swigCPtr, agx.Material.getCPtr(material));
  }

  public agx.Material getMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getMaterial__SWIG_0(swigCPtr);
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards to the native side with no argument; what it clears is decided there.
  /// </summary>
  public void removeMaterial() {
    agxCollideSWIGPINVOKE.GeometryRef_removeMaterial(swigCPtr);
  }

  public double calculateMass() {
    double ret = agxCollideSWIGPINVOKE.GeometryRef_calculateMass(swigCPtr);
    return ret;
  }

  public double calculateVolume() {
    double ret = agxCollideSWIGPINVOKE.GeometryRef_calculateVolume(swigCPtr);
    return ret;
  }

  public agx.Vec3 calculateCenterOfMassOffset() {
    // The vector is wrapped with ownership, so disposing it releases its native copy.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.GeometryRef_calculateCenterOfMassOffset(swigCPtr), true);
    return ret;
  }

  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    // mass is passed through unchanged; the returned matrix is owned by the wrapper.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.GeometryRef_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnable(swigCPtr, flag);
  }

  /// <summary>
  /// isEnabled and getEnable call two separate native functions.
  /// </summary>
  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isEnabled(swigCPtr);
    return ret;
  }

  public bool getEnable() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnable(swigCPtr);
    return ret;
  }

  public void setSensor(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setSensor(swigCPtr, flag);
  }

  public bool isSensor() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isSensor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The uint overloads of addGroup, removeGroup and hasGroup skip the pending-exception check; the
  /// string overloads encode the name as UTF-8 and do check it.
  /// </summary>
  public void addGroup(uint id) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_0(swigCPtr, id);
  }

  public void addGroup(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_0(swigCPtr, id);
  }

  public void removeGroup(string name) {
    agxCollideSWIGPINVOKE.GeometryRef_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups() {
    agxCollideSWIGPINVOKE.GeometryRef_removeAllGroups(swigCPtr);
  }

  public bool hasGroup(uint id) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_0(swigCPtr, id);
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without a null check and without ownership, so the result can hold a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxCollideSWIGPINVOKE.GeometryRef_getGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Same non-owning, unchecked wrapping as getGroupSet.
  /// </summary>
  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    SWIGTYPE_p_CollisionGroupManager__GroupIdHash ret = new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(agxCollideSWIGPINVOKE.GeometryRef_getGroupIDs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Pairwise form: affects collisions between this geometry and otherGeometry only; a null
  /// otherGeometry is passed as a zero pointer.
  /// </summary>
  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
  }

  /// <summary>
  /// Single-argument form; the native side decides how it combines with the pairwise setting.
  /// </summary>
  public void setEnableCollisions(bool collide) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableCollisions__SWIG_1(swigCPtr, collide);
  }

  public bool getEnableCollisions(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(geometry));
    return ret;
  }

  public bool getEnableCollisions() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableCollisions__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Answer comes from the native canCollide for this geometry and otherGeometry.
  /// </summary>
  public bool canCollide(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
    return ret;
  }

  /// <summary>
  /// index selects within point on the native side; native errors, such as a bad index, are
  /// rethrown through the pending-exception check.
  /// </summary>
  public agx.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.GeometryRef_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getPropertyContainer__SWIG_0(swigCPtr);
    // Null when no container is present; hasPropertyContainer asks the same question without
    // wrapping anything.
    agx.PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_hasPropertyContainer(swigCPtr);
    return ret;
  }

  public void setPropertyContainer(agx.PropertyContainer container) {
    agxCollideSWIGPINVOKE.GeometryRef_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(container));
  }

  public Space getSpace() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getSpace__SWIG_0(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    return ret;
  }

  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getCustomData__SWIG_0(swigCPtr);
    // Returned as a plain agx.Referenced wrapper without ownership, whatever the stored object's
    // actual type.
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    return ret;
  }

  public void setCustomData(agx.Referenced data) {
    agxCollideSWIGPINVOKE.GeometryRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(data));
  }

  public agx.RigidBody getOriginalBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getOriginalBody__SWIG_0(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public void setSurfaceVelocity(agx.Vec3f surfaceVelocity) {
    // The vector is passed by pointer; native errors are rethrown.
    agxCollideSWIGPINVOKE.GeometryRef_setSurfaceVelocity(swigCPtr, agx.Vec3f.getCPtr(surfaceVelocity));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3f getSurfaceVelocity() {
    // Unlike most getters here, the vector is wrapped without ownership, so disposing it frees
    // nothing.
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.GeometryRef_getSurfaceVelocity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Index value is read from the native object as is.
  /// </summary>
  public uint getSweepAndPruneIndex() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRef_getSweepAndPruneIndex(swigCPtr);
    return ret;
  }

  public void updateBoundingVolume() {
    agxCollideSWIGPINVOKE.GeometryRef_updateBoundingVolume(swigCPtr);
  }

  /// <summary>
  /// Forwards to the native side; what it updates is decided there.
  /// </summary>
  public void shapeUpdated() {
    agxCollideSWIGPINVOKE.GeometryRef_shapeUpdated(swigCPtr);
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  public void setTransform(agx.AffineMatrix4x4 matrix) {
    // Native errors, for example from a null matrix, are rethrown through the pending-exception
    // check.
    agxCollideSWIGPINVOKE.GeometryRef_setTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    // The matrix wrapper does not own its memory; getTransform is wrapped the same way.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.GeometryRef_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    // The three-double overloads of setPosition and setLocalPosition skip the pending-exception
    // check, while the Vec3 overloads check it.
    agxCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.GeometryRef_setPosition__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalPosition() {
    // Owned copy, unlike getLocalTransform, which is a non-owning wrapper.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.GeometryRef_getLocalPosition(swigCPtr), true);
    return ret;
  }

  public void setLocalPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_0(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Each setRotation and setLocalRotation overload passes its argument by pointer and rethrows
  /// native errors.
  /// </summary>
  public void setRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxCollideSWIGPINVOKE.GeometryRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    // Owned copy; disposing it releases only the copy.
    agx.Quat ret = new agx.Quat(agxCollideSWIGPINVOKE.GeometryRef_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.GeometryRef_setLocalRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRef_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool result comes straight from the native setParentFrame.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.GeometryRef_getTransform(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getPosition() {
    // getPosition and getRotation return owned copies, while getTransform above does not own its
    // matrix.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.GeometryRef_getPosition(swigCPtr), true);
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = new agx.Quat(agxCollideSWIGPINVOKE.GeometryRef_getRotation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// With a transform, native errors are rethrown; the shape-only overload returns the native
  /// result without checking for a pending exception.
  /// </summary>
  public bool add(Shape shape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  /// <summary>
  /// Two removal forms: by Shape pointer or by index; both return the native bool result unchanged.
  /// </summary>
  public bool remove(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    return ret;
  }

  public bool remove(uint index) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_remove__SWIG_1(swigCPtr, index);
    return ret;
  }

  public ShapeRefVector getShapes() {
    // Non-owning wrapper around the native container; getShapeTransforms is wrapped the same way.
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.GeometryRef_getShapes(swigCPtr), false);
    return ret;
  }

  public agx.AffineMatrix4x4PtrVector getShapeTransforms() {
    agx.AffineMatrix4x4PtrVector ret = new agx.AffineMatrix4x4PtrVector(agxCollideSWIGPINVOKE.GeometryRef_getShapeTransforms(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The replace overloads take the target as an index or as a Shape; only the overloads that take
  /// a localTransform check for a pending exception.
  /// </summary>
  public bool replace(uint shapeIndex, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(uint shapeIndex, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), agx.AffineMatrix4x4.getCPtr(localTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
    return ret;
  }

  /// <summary>
  /// Both overloads pass the new transform by pointer and rethrow native errors.
  /// </summary>
  public bool replaceShapeTransform(uint shapeIndex, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceShapeTransform(Shape shape, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(newTransform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    // Owned Uuid copy.
    agx.Uuid ret = new agx.Uuid(agxCollideSWIGPINVOKE.GeometryRef_getUuid(swigCPtr), true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRef_getIndex(swigCPtr);
    return ret;
  }

  public string getClassName() {
    // Returned as a string with default marshalling, not through the UTF-8 helper used by getName.
    string ret = agxCollideSWIGPINVOKE.GeometryRef_getClassName(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableSerialization(swigCPtr, flag);
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.GeometryRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Calls the native reference function directly; a matching unreference is needed to balance it.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.GeometryRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.GeometryRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// The same no-argument call Dispose makes when isReferencedClass is true and the wrapper owns
  /// the object.
  /// </summary>
  public void unreference() {
    agxCollideSWIGPINVOKE.GeometryRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native reference count; reference and unreference change it on the native side.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxCollideSWIGPINVOKE.GeometryRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to the native setFinished; isFinished reads the matching state back.
  /// </summary>
  public void setFinished() {
    agxCollideSWIGPINVOKE.GeometryRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Flag is forwarded unchanged; getEnableUuidGeneration reads it back from the native object.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.GeometryRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCollideSWIGPINVOKE.GeometryRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
