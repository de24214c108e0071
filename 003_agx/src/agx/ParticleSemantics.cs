/*
 * Wraps a native particle object and exposes its position, velocity, force, life, radius, mass,
 * collision group set, tier, cell values, contact lists, solver index, graph node and color
 * through paired get and set calls into agxSWIGPINVOKE. Object-valued getters wrap the returned
 * pointer without taking ownership, while object-valued setters pass the argument's handle and
 * then rethrow any pending native exception. GranularBodySemantics derives from this class and
 * shares swigCMemOwn with it, and Dispose releases the native object either by unreference or by
 * delete_ParticleSemantics.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleSemantics : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native particle; HandleRef keeps this wrapper alive through each native call
  /// that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that GranularBodySemantics can clear it before calling this Dispose, which then
  /// releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object; GranularBodySemantics passes an
  /// upcast pointer here.
  /// </summary>
  public ParticleSemantics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleSemantics obj) {
    // Null maps to a zero handle, so a null argument reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called explicitly, because Dispose suppresses finalization.
  /// </summary>
  ~ParticleSemantics() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Referenced classes are unreferenced instead of deleted. swigCMemOwn is cleared first in
      // both branches, so repeated calls do nothing further on the native side, and an
      // AccessViolationException from unreference is swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_ParticleSemantics(swigCPtr);
      }
      // Called on every Dispose, including calls that released nothing.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vec3 getPosition() {
    // Vector getters here wrap the native result with ownership false, so the returned Vec3 does
    // not own what it points to.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSemantics_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSemantics_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSemantics_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSemantics_getForce(swigCPtr), false);
    return ret;
  }

  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getInvMass(swigCPtr);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // The collision group set comes back as an opaque pointer wrapper, also created without
    // ownership.
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSemantics_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Tier, cell index, cell slot and old cell are plain integers of different widths (byte, uint,
  /// ushort, uint). The setters take the same types, so callers must convert wider values
  /// explicitly.
  /// </summary>
  public byte getTier() {
    byte ret = agxSWIGPINVOKE.ParticleSemantics_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getCellIndex(swigCPtr);
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.ParticleSemantics_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getOldCell(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    // The contact list is returned as an opaque array wrapper without ownership, whereas
    // getGeometryContactList returns a plain uint.
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(agxSWIGPINVOKE.ParticleSemantics_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticleSemantics_getGraphNode(swigCPtr), false);
    return ret;
  }

  public Vec4f getColor() {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.ParticleSemantics_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleSemantics_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// integrate, integratePosition and integrateVelocity each pass clock_timeStep straight to the
  /// native function; GranularBodySemantics hides the latter two with its own versions.
  /// </summary>
  public void integrate(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integrate(swigCPtr, clock_timeStep);
  }

  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setColor(Vec4f color) {
    // Setters that take wrapper objects pass the handle from getCPtr, so a null argument becomes a
    // zero handle, and then they rethrow any exception the native call left pending. The scalar
    // setters below make no such check.
    agxSWIGPINVOKE.ParticleSemantics_setColor(swigCPtr, Vec4f.getCPtr(color));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    // setMass and setInvMass are separate native calls, and this wrapper does nothing to keep the
    // two values consistent.
    agxSWIGPINVOKE.ParticleSemantics_setMass(swigCPtr, mass);
  }

  public void setPosition(Vec3 position) {
    agxSWIGPINVOKE.ParticleSemantics_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.ParticleSemantics_setRadius(swigCPtr, radius);
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSemantics_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setForce(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    agxSWIGPINVOKE.ParticleSemantics_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    agxSWIGPINVOKE.ParticleSemantics_setInvMass(swigCPtr, value);
  }

  public void setCollisionGroupSet(agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    agxSWIGPINVOKE.ParticleSemantics_setCollisionGroupSet(swigCPtr, agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    agxSWIGPINVOKE.ParticleSemantics_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.ParticleSemantics_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setOldCell(swigCPtr, value);
  }

  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    agxSWIGPINVOKE.ParticleSemantics_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setSolveBodyIndex(swigCPtr, value);
  }

  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    agxSWIGPINVOKE.ParticleSemantics_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
