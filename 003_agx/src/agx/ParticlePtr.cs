/*
 * Gives managed code a handle to one native particle entity, built on the generic entity handle. A
 * handle can be created with defaults, from another entity handle or from an entity instance, and
 * Assign can be applied to it later. Particle fields come in two forms. Lower-case accessors
 * return non-owning pointer wrappers, while get and set methods copy scalars by value or pass
 * wrappers by handle. The class also forwards time-step integration calls and releases its own
 * native handle at most once, through Dispose or finalization.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ParticlePtr : agxData.EntityPtr {
  /// <summary>
  /// Kept separately from the base's upcast pointer. Every particle-specific native call in this
  /// class passes this field.
  /// </summary>
  private HandleRef swigCPtr;

  public ParticlePtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticlePtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticlePtr obj) {
    // A null handle object maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParticlePtr() {
    // The finalizer reuses Dispose, whose ownership check stops a second release.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        // When the native type is counted by reference, the handle gives up its reference instead
        // of deleting the object. The flag is cleared first, so a repeated call does nothing in
        // this branch.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
              unreference();
          }
          catch (AccessViolationException)
          {
              // Ignore attribute heap corruption exception. Destructor weirdness here. //
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Handles that are not counted by reference are deleted, but only when this wrapper owns
          // them.
          agxSWIGPINVOKE.delete_ParticlePtr(swigCPtr);
        }
      }
      // Finalization is suppressed before the base disposes its own part.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a default native handle that this wrapper owns.
  /// </summary>
  public ParticlePtr() : this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_0(), true) {
  }

  public ParticlePtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    // Any error the native side records while building this handle from the generic one is
    // rethrown. At that point the wrapper already exists and owns the result.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePtr Assign(agxData.EntityPtr ptr) {
    // The result wraps the pointer returned by the native assignment without ownership, so
    // disposing it releases nothing. The pending-error check runs only after that wrapper is
    // built.
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePtr Assign(agxData.EntityInstance instance) {
    // Works like the overload above but takes an entity instance instead of a handle.
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleInstance instance() {
    // Unlike most accessors here, the ParticleInstance is created as owned by the caller rather
    // than as a borrowed view.
    ParticleInstance ret = new ParticleInstance(agxSWIGPINVOKE.ParticlePtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  public ParticleSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePtr___deref____SWIG_0(swigCPtr);
    // A zero pointer gives null. Otherwise the semantics wrapper does not own its target.
    ParticleSemantics ret = (cPtr == IntPtr.Zero) ? null : new ParticleSemantics(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double defaultRadius() {
    // Returns an opaque, non-owning pointer wrapper instead of a double value. No by-value getter
    // or setter for the default fields appears in this class.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultRadius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultInvMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 position() {
    // position() and getPosition() both return non-owning Vec3 wrappers, but each goes through its
    // own native entry point.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_position__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 velocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_oldVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double life() {
    // life() and the other lower-case scalar accessors return pointer wrappers, whereas getLife()
    // and its siblings below return the value itself.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_life__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_radius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_mass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_invMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_collisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char tier() {
    // The tier, cell index, cell slot and old cell fields use byte, uint and ushort widths. The
    // pointer wrappers, the getters and the setters all keep those same widths.
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ParticlePtr_tier__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_cellIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.ParticlePtr_cellSlot__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_oldCell__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t contactList() {
    // contactList is an array wrapper, while geometryContactList is a single unsigned int in both
    // the pointer form and the get and set form.
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(agxSWIGPINVOKE.ParticlePtr_contactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_geometryContactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_solveBodyIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr graphNode() {
    // The graph node wrapper does not own its target.
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticlePtr_graphNode__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec4f color() {
    // Color uses a Vec4f wrapper, unlike the Vec3 used for position, velocity and force.
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.ParticlePtr_color__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 geometryContactVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_geometryContactVector__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_getForce(swigCPtr), false);
    return ret;
  }

  public double getLife() {
    // Copies the value out, so later native changes do not show up in the returned double.
    double ret = agxSWIGPINVOKE.ParticlePtr_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getInvMass(swigCPtr);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Returns a wrapper around the native collision group set pointer without taking ownership.
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  public byte getTier() {
    byte ret = agxSWIGPINVOKE.ParticlePtr_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getCellIndex(swigCPtr);
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.ParticlePtr_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getOldCell(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(agxSWIGPINVOKE.ParticlePtr_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    // Returns the stored unsigned int itself, not a list object.
    uint ret = agxSWIGPINVOKE.ParticlePtr_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticlePtr_getGraphNode(swigCPtr), false);
    return ret;
  }

  public Vec4f getColor() {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.ParticlePtr_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticlePtr_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  public void integrate(double clock_timeStep) {
    // The time step is passed through unchanged, and the managed side makes no check for zero or
    // negative steps.
    agxSWIGPINVOKE.ParticlePtr_integrate(swigCPtr, clock_timeStep);
  }

  public void integratePosition(double clock_timeStep) {
    // A separate native entry point from integrate(), taking the same time step argument.
    agxSWIGPINVOKE.ParticlePtr_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.ParticlePtr_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setColor(Vec4f color) {
    // A wrapper argument is passed by handle, so a null color becomes a zero handle. Any error the
    // native call records is rethrown afterwards.
    agxSWIGPINVOKE.ParticlePtr_setColor(swigCPtr, Vec4f.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    // Mass and inverse mass have separate setters, and this method does not touch the inverse mass
    // on the managed side. Plain scalar setters like this one have no pending-error check.
    agxSWIGPINVOKE.ParticlePtr_setMass(swigCPtr, mass);
  }

  public void setPosition(Vec3 position) {
    agxSWIGPINVOKE.ParticlePtr_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.ParticlePtr_setRadius(swigCPtr, radius);
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.ParticlePtr_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    agxSWIGPINVOKE.ParticlePtr_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    agxSWIGPINVOKE.ParticlePtr_setForce(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    agxSWIGPINVOKE.ParticlePtr_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    // See setMass: the inverse mass is set through its own native call.
    agxSWIGPINVOKE.ParticlePtr_setInvMass(swigCPtr, value);
  }

  public void setCollisionGroupSet(agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    // A null set becomes a zero handle, and the pending-error check surfaces any error the native
    // side records for it.
    agxSWIGPINVOKE.ParticlePtr_setCollisionGroupSet(swigCPtr, agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    agxSWIGPINVOKE.ParticlePtr_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    // Cell bookkeeping values are written as given, with no range check on this side.
    agxSWIGPINVOKE.ParticlePtr_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.ParticlePtr_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setOldCell(swigCPtr, value);
  }

  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    // A null array wrapper is sent as a zero handle, and any recorded native error is rethrown.
    agxSWIGPINVOKE.ParticlePtr_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    // Takes a single uint, unlike setContactList, to match getGeometryContactList.
    agxSWIGPINVOKE.ParticlePtr_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setSolveBodyIndex(swigCPtr, value);
  }

  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    // A null node wrapper becomes a zero handle before the native call.
    agxSWIGPINVOKE.ParticlePtr_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(Vec3 value) {
    // Follows the same handle passing and error check as the other Vec3 setters.
    agxSWIGPINVOKE.ParticlePtr_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
