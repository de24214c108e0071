/*
 * Exposes a native granular body to managed code, and each method passes swigCPtr to a matching
 * agxSWIGPINVOKE entry point and wraps what comes back. Vector, quaternion and opaque pointer
 * results are wrapped with ownership false, so disposing them leaves native memory alone, while
 * instance() gets an owning wrapper. Calls that take managed wrapper arguments check
 * SWIGPendingException afterwards, so an error raised on the native side surfaces as a managed
 * exception. Dispose either drops a reference or deletes the native object, once, and then hands
 * on to the ParticlePtr base.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyPtr : ParticlePtr {
  /// <summary>
  /// Handle to the native pointer as this derived type; it hides the base field, which holds the
  /// upcast pointer given to the base constructor instead.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GranularBodyPtr_SWIGUpcast while this class keeps
  /// the unconverted cPtr, so each level calls native code with a pointer of its own type;
  /// cMemoryOwn decides whether Dispose releases anything.
  /// </summary>
  public GranularBodyPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyPtr obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose; if Dispose already ran, the cleared ownership flag makes this
  /// second pass release nothing.
  /// </summary>
  ~GranularBodyPtr() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and a finalizer pass from both releasing
    // the same native object.
    lock(this) {
      // Reference-counted native objects are released by dropping one reference; all other owned
      // objects are deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The inherited flag is cleared before releasing, so any later Dispose on this object
          // finds nothing to release.
          swigCMemOwn = false;
          try {
            // An access violation while unreferencing is swallowed, so disposal, which may run on
            // the finalizer thread, does not take the process down.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_GranularBodyPtr(swigCPtr);
      }
      // By this point the native memory is released or was never owned, so the finalizer need not
      // run.
      GC.SuppressFinalize(this);
      // Base disposal runs last, still inside the same lock.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native body that this wrapper owns and releases on Dispose.
  /// </summary>
  public GranularBodyPtr() : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning wrapper from a generic entity pointer; a native error during construction is
  /// rethrown here as a managed exception.
  /// </summary>
  public GranularBodyPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the entity pointer form, starting from an entity instance.
  /// </summary>
  public GranularBodyPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this object and the entity to native assignment and wraps the returned pointer without
  /// ownership, so disposing the result never frees native memory and this object's own ownership
  /// is unchanged.
  /// </summary>
  public GranularBodyPtr Assign(agxData.EntityPtr ptr) {
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Entity instance form of Assign, with the same non-owning result and exception check.
  /// </summary>
  public GranularBodyPtr Assign(agxData.EntityInstance instance) {
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned instance wrapper is built with ownership true, unlike the other getters, so
  /// disposing it releases its native object.
  /// </summary>
  public GranularBodyInstance instance() {
    GranularBodyInstance ret = new GranularBodyInstance(agxSWIGPINVOKE.GranularBodyPtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer, so callers must check before use.
  /// </summary>
  public GranularBodySemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtr___deref____SWIG_0(swigCPtr);
    GranularBodySemantics ret = (cPtr == IntPtr.Zero) ? null : new GranularBodySemantics(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both angularVelocity() and getAngularVelocity() wrap the native result in a Vec3 that does not
  /// own its memory; the same holds for the rotation, torque and old angular velocity getters.
  /// </summary>
  public Vec3 angularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_angularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_oldAngularVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Quat rotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.GranularBodyPtr_rotation__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns an opaque pointer-to-double wrapper, not a number; getInertia returns the value
  /// itself.
  /// </summary>
  public SWIGTYPE_p_double inertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyPtr_inertia__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyPtr_invInertia__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getOldAngularVelocity(swigCPtr), false);
    return ret;
  }

  public Quat getRotation() {
    Quat ret = new Quat(agxSWIGPINVOKE.GranularBodyPtr_getRotation(swigCPtr), false);
    return ret;
  }

  public Vec3 getTorque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getTorque(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scalar getters marshal the value by copy, so no wrapper or ownership is involved.
  /// </summary>
  public double getInertia() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInertia(swigCPtr);
    return ret;
  }

  public double getInvInertia() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInvInertia(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The time step is passed straight through; integrate, integratePosition and integrateVelocity
  /// are separate native entry points.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integrateVelocity(swigCPtr, clock_timeStep);
  }

  /// <summary>
  /// Vector setters pass the argument's handle, so a null Vec3 becomes a zero pointer, and any
  /// native error it triggers is rethrown after the call.
  /// </summary>
  public void setAngularVelocity(Vec3 angularVelocity) {
    agxSWIGPINVOKE.GranularBodyPtr_setAngularVelocity(swigCPtr, Vec3.getCPtr(angularVelocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar setters make no pending-exception check, so nothing is rethrown from them here.
  /// </summary>
  public void setMass(double mass) {
    agxSWIGPINVOKE.GranularBodyPtr_setMass(swigCPtr, mass);
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.GranularBodyPtr_setRadius(swigCPtr, radius);
  }

  public void setOldAngularVelocity(Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldAngularVelocity(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(Quat value) {
    agxSWIGPINVOKE.GranularBodyPtr_setRotation(swigCPtr, Quat.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setTorque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertia(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInertia(swigCPtr, value);
  }

  public void setInvInertia(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInvInertia(swigCPtr, value);
  }

  /// <summary>
  /// Position, velocity, old velocity and force come back as non-owning Vec3 wrappers, like the
  /// angular getters above.
  /// </summary>
  public Vec3 getPosition() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getForce(swigCPtr), false);
    return ret;
  }

  public double getLife() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInvMass(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The collision group set comes back as an opaque wrapper that does not own its native memory.
  /// </summary>
  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.GranularBodyPtr_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Tier is a byte, so it ranges from 0 to 255; setTier takes the same type, and the C# type caps
  /// the range before native code sees it.
  /// </summary>
  public byte getTier() {
    byte ret = agxSWIGPINVOKE.GranularBodyPtr_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getCellIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cell slot is a ushort, from 0 to 65535.
  /// </summary>
  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.GranularBodyPtr_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getOldCell(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The contact list is an opaque non-owning array wrapper, while getGeometryContactList returns a
  /// plain uint.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(agxSWIGPINVOKE.GranularBodyPtr_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.GranularBodyPtr_getGraphNode(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Color comes back as a non-owning Vec4f wrapper.
  /// </summary>
  public Vec4f getColor() {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.GranularBodyPtr_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.GranularBodyPtr_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  public void integrate(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integrate(swigCPtr, clock_timeStep);
  }

  public void setColor(Vec4f color) {
    agxSWIGPINVOKE.GranularBodyPtr_setColor(swigCPtr, Vec4f.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(Vec3 position) {
    agxSWIGPINVOKE.GranularBodyPtr_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.GranularBodyPtr_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setForce(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInvMass(swigCPtr, value);
  }

  /// <summary>
  /// Setters taking opaque pointer wrappers behave like the vector setters: null becomes a zero
  /// handle and native errors are rethrown.
  /// </summary>
  public void setCollisionGroupSet(agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCollisionGroupSet(swigCPtr, agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    agxSWIGPINVOKE.GranularBodyPtr_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldCell(swigCPtr, value);
  }

  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    agxSWIGPINVOKE.GranularBodyPtr_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setSolveBodyIndex(swigCPtr, value);
  }

  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
