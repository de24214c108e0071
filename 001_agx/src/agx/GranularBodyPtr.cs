/*
 * Exposes a native granular body to managed code. Each member passes the stored native pointer
 * through telvaVoPINVOKE and either returns a plain value or wraps the returned native pointer.
 * The ParticlePtr base is built from the upcast pointer of the same native object, so Dispose must
 * clear this class's handle and then the base's. Constructors and instance() wrap results with the
 * ownership flag true, while the other accessors that return objects pass false. Every call that
 * marshals an object argument, and every constructor that takes one, checks the native layer's
 * pending exception afterwards and rethrows it as a managed exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodyPtr : ParticlePtr {
  /// <summary>
  /// Pointer for this subclass view, kept apart from the base's upcast pointer; it becomes zero
  /// after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, and the base receives the same
  /// flag with the upcast pointer so both levels agree on ownership.
  /// </summary>
  internal GranularBodyPtr(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null reference becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(GranularBodyPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer route into Dispose; Dispose calls GC.SuppressFinalize, so after an explicit Dispose
  /// the finalizer does not run again.
  /// </summary>
  ~GranularBodyPtr() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one instance. The ownership flag is cleared
  /// before delete_GranularBodyPtr, so a repeated call finds it false and skips the delete. The
  /// handle is zeroed even for non-owning wrappers, and base.Dispose runs last.
  /// </summary>
  public override void Dispose() {lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_GranularBodyPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public GranularBodyPtr() : this(telvaVoPINVOKE.new_GranularBodyPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// A null ptr reaches native code as a zero pointer through getCPtr; a native error is rethrown
  /// only after the wrapper has already been constructed around the returned pointer.
  /// </summary>
  public GranularBodyPtr(EntityPtr ptr) : this(telvaVoPINVOKE.new_GranularBodyPtr__SWIG_1(EntityPtr.getCPtr(ptr)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyPtr(SWIGTYPE_p_agxData__EntityInstance instance) : this(telvaVoPINVOKE.new_GranularBodyPtr__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns into this native object, then wraps the native result with ownership false, so
  /// disposing the returned wrapper never deletes it.
  /// </summary>
  public GranularBodyPtr Assign(EntityPtr ptr) {
    GranularBodyPtr ret = new GranularBodyPtr(telvaVoPINVOKE.GranularBodyPtr_Assign__SWIG_0(swigCPtr, EntityPtr.getCPtr(ptr)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GranularBodyPtr Assign(SWIGTYPE_p_agxData__EntityInstance instance) {
    GranularBodyPtr ret = new GranularBodyPtr(telvaVoPINVOKE.GranularBodyPtr_Assign__SWIG_1(swigCPtr, SWIGTYPE_p_agxData__EntityInstance.getCPtr(instance)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, the result is wrapped with ownership true, so disposing it
  /// releases what this call returned.
  /// </summary>
  public GranularBodyInstance instance() {
    GranularBodyInstance ret = new GranularBodyInstance(telvaVoPINVOKE.GranularBodyPtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null rather than a wrapper, so callers must test the result;
  /// getData follows the same rule.
  /// </summary>
  public GranularBodySemantics __deref__() {
    IntPtr cPtr = telvaVoPINVOKE.GranularBodyPtr___deref____SWIG_0(swigCPtr);
    GranularBodySemantics ret = (cPtr == IntPtr.Zero) ? null : new GranularBodySemantics(cPtr, false);
    return ret;
  }

  public GranularBodyData getData() {
    IntPtr cPtr = telvaVoPINVOKE.GranularBodyPtr_getData__SWIG_0(swigCPtr);
    GranularBodyData ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyData(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Result is wrapped with ownership false. This method and getAngularVelocity call different
  /// native entry points, as do the other unprefixed and get-prefixed pairs below.
  /// </summary>
  public Vec3 angularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_angularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldAngularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_oldAngularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Quat rotation() {
    Quat ret = new Quat(telvaVoPINVOKE.GranularBodyPtr_rotation__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 torque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an opaque wrapper around a native double pointer, whereas getInertia returns the
  /// number itself.
  /// </summary>
  public SWIGTYPE_p_double inertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.GranularBodyPtr_inertia__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.GranularBodyPtr_invInertia__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldAngularVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getOldAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(telvaVoPINVOKE.GranularBodyPtr_getRotation(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getTorque(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a copy of the value; changing the stored inertia takes setInertia.
  /// </summary>
  public double getInertia() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getInertia(swigCPtr);
    return ret;
  }

  public double getInvInertia() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getInvInertia(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The time step is forwarded unchanged; this method, integrateVelocity and integrate are
  /// separate native calls, and the wrapper enforces no order among them.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    telvaVoPINVOKE.GranularBodyPtr_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    telvaVoPINVOKE.GranularBodyPtr_integrateVelocity(swigCPtr, clock_timeStep);
  }

  /// <summary>
  /// The vector goes over as a pointer via getCPtr, so a null argument becomes a zero pointer, and
  /// a native error raised during the call is rethrown here.
  /// </summary>
  public void setAngularVelocity(Vec3 angularVelocity) {
    telvaVoPINVOKE.GranularBodyPtr_setAngularVelocity(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar setters such as this one pass the value directly and do not check for a pending
  /// exception.
  /// </summary>
  public void setMass(double mass) {
    telvaVoPINVOKE.GranularBodyPtr_setMass(swigCPtr, mass);
  }

  public void setRadius(double radius) {
    telvaVoPINVOKE.GranularBodyPtr_setRadius(swigCPtr, radius);
  }

  public void setOldAngularVelocity(Vec3 value) {
    telvaVoPINVOKE.GranularBodyPtr_setOldAngularVelocity(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat value) {
    telvaVoPINVOKE.GranularBodyPtr_setRotation(swigCPtr, Quat.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 value) {
    telvaVoPINVOKE.GranularBodyPtr_setTorque(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertia(double value) {
    telvaVoPINVOKE.GranularBodyPtr_setInertia(swigCPtr, value);
  }

  public void setInvInertia(double value) {
    telvaVoPINVOKE.GranularBodyPtr_setInvInertia(swigCPtr, value);
  }

  public Vec3 getPosition() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getForce(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the stored life value as a double; setLife writes it back.
  /// </summary>
  public double getLife() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = telvaVoPINVOKE.GranularBodyPtr_getInvMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The collision group set comes back as an opaque wrapper with ownership false.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.GranularBodyPtr_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Tier, cell index, cell slot and old cell use byte, uint, ushort and uint, so values are
  /// limited to those ranges; setTier, for example, accepts only 0 to 255.
  /// </summary>
  public byte getTier() {
    byte ret = telvaVoPINVOKE.GranularBodyPtr_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = telvaVoPINVOKE.GranularBodyPtr_getCellIndex(swigCPtr);
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = telvaVoPINVOKE.GranularBodyPtr_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = telvaVoPINVOKE.GranularBodyPtr_getOldCell(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The contact list is an opaque array wrapper, while getGeometryContactList returns a single
  /// uint.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(telvaVoPINVOKE.GranularBodyPtr_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = telvaVoPINVOKE.GranularBodyPtr_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = telvaVoPINVOKE.GranularBodyPtr_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Color is a Vec4f, wrapped with ownership false like the Vec3 accessors.
  /// </summary>
  public Vec4f getColor() {
    Vec4f ret = new Vec4f(telvaVoPINVOKE.GranularBodyPtr_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.GranularBodyPtr_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Single native step with the given time step, separate from integratePosition and
  /// integrateVelocity.
  /// </summary>
  public void integrate(double clock_timeStep) {
    telvaVoPINVOKE.GranularBodyPtr_integrate(swigCPtr, clock_timeStep);
  }

  /// <summary>
  /// Object argument, so a pending native exception is checked and rethrown after the call.
  /// </summary>
  public void setColor(Vec4f color) {
    telvaVoPINVOKE.GranularBodyPtr_setColor(swigCPtr, Vec4f.getCPtr(color));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(Vec3 position) {
    telvaVoPINVOKE.GranularBodyPtr_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3 velocity) {
    telvaVoPINVOKE.GranularBodyPtr_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    telvaVoPINVOKE.GranularBodyPtr_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    telvaVoPINVOKE.GranularBodyPtr_setForce(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    telvaVoPINVOKE.GranularBodyPtr_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    telvaVoPINVOKE.GranularBodyPtr_setInvMass(swigCPtr, value);
  }

  /// <summary>
  /// The set is passed by pointer through its own getCPtr, so null becomes a zero pointer before
  /// the native call.
  /// </summary>
  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    telvaVoPINVOKE.GranularBodyPtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    telvaVoPINVOKE.GranularBodyPtr_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    telvaVoPINVOKE.GranularBodyPtr_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    telvaVoPINVOKE.GranularBodyPtr_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    telvaVoPINVOKE.GranularBodyPtr_setOldCell(swigCPtr, value);
  }

  /// <summary>
  /// Replaces the contact list through a pointer to the array wrapper; a native error is rethrown
  /// afterwards.
  /// </summary>
  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    telvaVoPINVOKE.GranularBodyPtr_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    telvaVoPINVOKE.GranularBodyPtr_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    telvaVoPINVOKE.GranularBodyPtr_setSolveBodyIndex(swigCPtr, value);
  }

  /// <summary>
  /// Last object setter; it follows the same pass-by-pointer and rethrow pattern as setForce.
  /// </summary>
  public void setGeometryContactVector(Vec3 value) {
    telvaVoPINVOKE.GranularBodyPtr_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
