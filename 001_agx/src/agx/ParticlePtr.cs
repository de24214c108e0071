/*
 * Wraps a native particle pointer so managed code can read and write one particle's fields,
 * forwarding every call through a telvaVoPINVOKE function that takes the stored handle.
 * Constructors create a native object that the wrapper owns, while almost all accessors wrap the
 * returned native address with ownership off. Each field comes in two forms: a reference accessor
 * (position(), mass()) that returns a pointer wrapper, and a get/set pair that passes plain values
 * or wrapper handles. Calls that take wrapper arguments check the interop layer's pending
 * exception right after the native call and rethrow it in managed code. Dispose deletes the native
 * object at most once and then disposes the base.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticlePtr : EntityPtr {
  /// <summary>
  /// Native address of this object as a ParticlePtr; the base class receives the address converted
  /// by ParticlePtr_SWIGUpcast instead, so the two handles can differ. HandleRef keeps this wrapper
  /// reachable until a native call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;

  internal ParticlePtr(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ParticlePtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native function receives a null pointer instead of
  /// the managed code throwing NullReferenceException.
  /// </summary>
  internal static new HandleRef getCPtr(ParticlePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object for wrappers that were never disposed explicitly; Dispose is
  /// written so it can run on either path.
  /// </summary>
  ~ParticlePtr() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from deleting at the same time. Clearing
  /// swigCMemOwn before delete_ParticlePtr and zeroing the handle afterwards means a second call
  /// skips the delete. Non-owning wrappers only drop their handle. Every call then suppresses
  /// finalization and disposes the base part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ParticlePtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native particle pointer and takes ownership, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public ParticlePtr() : this(telvaVoPINVOKE.new_ParticlePtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from an existing EntityPtr; a null argument is passed as a zero handle, and any error
  /// the native constructor reports is rethrown here.
  /// </summary>
  public ParticlePtr(EntityPtr ptr) : this(telvaVoPINVOKE.new_ParticlePtr__SWIG_1(EntityPtr.getCPtr(ptr)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from an entity instance handle and takes ownership of the new native object; native
  /// errors are rethrown after construction.
  /// </summary>
  public ParticlePtr(SWIGTYPE_p_agxData__EntityInstance instance) : this(telvaVoPINVOKE.new_ParticlePtr__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps whatever address the native assignment returns, with ownership off, so
  /// disposing it never deletes that native object.
  /// </summary>
  public new ParticlePtr Assign(EntityPtr ptr) {
    ParticlePtr ret = new ParticlePtr(telvaVoPINVOKE.ParticlePtr_Assign__SWIG_0(swigCPtr, EntityPtr.getCPtr(ptr)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the EntityPtr overload, but the source is an entity instance handle.
  /// </summary>
  public new ParticlePtr Assign(SWIGTYPE_p_agxData__EntityInstance instance) {
    ParticlePtr ret = new ParticlePtr(telvaVoPINVOKE.ParticlePtr_Assign__SWIG_1(swigCPtr, SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this passes true, so the returned ParticleInstance owns its native
  /// value and releases it when disposed.
  /// </summary>
  public ParticleInstance instance() {
    ParticleInstance ret = new ParticleInstance(telvaVoPINVOKE.ParticlePtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null native result becomes null here rather than a wrapper around a zero address; the
  /// wrapper does not own the semantics object.
  /// </summary>
  public ParticleSemantics __deref__() {
    IntPtr cPtr = telvaVoPINVOKE.ParticlePtr___deref____SWIG_0(swigCPtr);
    ParticleSemantics ret = (cPtr == IntPtr.Zero) ? null : new ParticleSemantics(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native side returns no data; otherwise it returns a non-owning wrapper.
  /// </summary>
  public ParticleData getData() {
    IntPtr cPtr = telvaVoPINVOKE.ParticlePtr_getData__SWIG_0(swigCPtr);
    ParticleData ret = (cPtr == IntPtr.Zero) ? null : new ParticleData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the raw native address of the value as an opaque pointer without ownership, while
  /// getRadius-style methods return a copied double. The default* accessors and the per-particle
  /// ones below follow this pattern.
  /// </summary>
  public SWIGTYPE_p_double defaultRadius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_defaultRadius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_defaultMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticlePtr_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_defaultInvMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the Vec3 address returned by the native accessor without taking ownership; getPosition
  /// does the same through a different entry point.
  /// </summary>
  public Vec3 position() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_position__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 velocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_oldVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 force() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double life() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_life__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_radius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_mass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticlePtr_invMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticlePtr_collisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The unsigned reference accessors (tier, cellIndex, cellSlot, oldCell, geometryContactList,
  /// solveBodyIndex) return opaque pointers, while the matching getters return byte, uint or ushort
  /// by value.
  /// </summary>
  public SWIGTYPE_p_unsigned_char tier() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(telvaVoPINVOKE.ParticlePtr_tier__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticlePtr_cellIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(telvaVoPINVOKE.ParticlePtr_cellSlot__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticlePtr_oldCell__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The contact list is returned as an opaque array pointer that is not owned; it has no managed
  /// element access here.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t contactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(telvaVoPINVOKE.ParticlePtr_contactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticlePtr_geometryContactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticlePtr_solveBodyIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec4f color() {
    Vec4f ret = new Vec4f(telvaVoPINVOKE.ParticlePtr_color__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 geometryContactVector() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_geometryContactVector__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_getForce(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scalar getters return the value across interop directly, so the result is a copy that later
  /// native changes do not affect.
  /// </summary>
  public double getLife() {
    double ret = telvaVoPINVOKE.ParticlePtr_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = telvaVoPINVOKE.ParticlePtr_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = telvaVoPINVOKE.ParticlePtr_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = telvaVoPINVOKE.ParticlePtr_getInvMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native collision group set pointer, like
  /// collisionGroupSet().
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticlePtr_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  public byte getTier() {
    byte ret = telvaVoPINVOKE.ParticlePtr_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = telvaVoPINVOKE.ParticlePtr_getCellIndex(swigCPtr);
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = telvaVoPINVOKE.ParticlePtr_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = telvaVoPINVOKE.ParticlePtr_getOldCell(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(telvaVoPINVOKE.ParticlePtr_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = telvaVoPINVOKE.ParticlePtr_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = telvaVoPINVOKE.ParticlePtr_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  public Vec4f getColor() {
    Vec4f ret = new Vec4f(telvaVoPINVOKE.ParticlePtr_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticlePtr_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Passes the time step straight to native code; these three integration calls do no
  /// pending-exception check.
  /// </summary>
  public void integrate(double clock_timeStep) {
    telvaVoPINVOKE.ParticlePtr_integrate(swigCPtr, clock_timeStep);
  }

  public void integratePosition(double clock_timeStep) {
    telvaVoPINVOKE.ParticlePtr_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    telvaVoPINVOKE.ParticlePtr_integrateVelocity(swigCPtr, clock_timeStep);
  }

  /// <summary>
  /// Passes the color wrapper's handle, where null becomes a zero handle, and then rethrows any
  /// error the native setter reports.
  /// </summary>
  public void setColor(Vec4f color) {
    telvaVoPINVOKE.ParticlePtr_setColor(swigCPtr, Vec4f.getCPtr(color));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar setters send the value by copy and do not check for a pending exception.
  /// </summary>
  public void setMass(double mass) {
    telvaVoPINVOKE.ParticlePtr_setMass(swigCPtr, mass);
  }

  /// <summary>
  /// A null Vec3 reaches native code as a zero handle; an error raised there is rethrown here.
  /// </summary>
  public void setPosition(Vec3 position) {
    telvaVoPINVOKE.ParticlePtr_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    telvaVoPINVOKE.ParticlePtr_setRadius(swigCPtr, radius);
  }

  public void setVelocity(Vec3 velocity) {
    telvaVoPINVOKE.ParticlePtr_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    telvaVoPINVOKE.ParticlePtr_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    telvaVoPINVOKE.ParticlePtr_setForce(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    telvaVoPINVOKE.ParticlePtr_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    telvaVoPINVOKE.ParticlePtr_setInvMass(swigCPtr, value);
  }

  /// <summary>
  /// Passes the collision group set handle; native errors are rethrown after the call.
  /// </summary>
  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    telvaVoPINVOKE.ParticlePtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    telvaVoPINVOKE.ParticlePtr_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    telvaVoPINVOKE.ParticlePtr_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    telvaVoPINVOKE.ParticlePtr_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    telvaVoPINVOKE.ParticlePtr_setOldCell(swigCPtr, value);
  }

  /// <summary>
  /// Replaces the contact list from the given array wrapper's handle and rethrows any native error.
  /// </summary>
  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    telvaVoPINVOKE.ParticlePtr_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    telvaVoPINVOKE.ParticlePtr_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    telvaVoPINVOKE.ParticlePtr_setSolveBodyIndex(swigCPtr, value);
  }

  /// <summary>
  /// Like the other Vec3 setters, this checks and rethrows a pending native exception after the
  /// call.
  /// </summary>
  public void setGeometryContactVector(Vec3 value) {
    telvaVoPINVOKE.ParticlePtr_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
