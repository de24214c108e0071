/*
 * Wraps a native particle record behind a managed handle, forwarding each getter, setter and
 * integrate call to a matching telvaVoPINVOKE entry point along with the stored pointer. Wrapped
 * values such as Vec3 and Vec4f cross the boundary only as pointers. Returned ones are wrapped
 * without ownership, and passed ones are unwrapped through their getCPtr. Setters that take a
 * wrapped argument check for a pending native exception right after the call and rethrow it. The
 * native record is deleted only when this wrapper owns it, either by an explicit Dispose or by the
 * finalizer.
 */
namespace agx {
public class ParticleSemantics : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot delete the record while a call through this pointer is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Only when this is true does Dispose call the native delete; a non-owning wrapper just forgets
  /// its pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal ParticleSemantics(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer rather than throwing, so passing null into a setter
  /// sends a null pointer to the native side.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleSemantics obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owning wrapper still frees its native record
  /// when collected.
  /// </summary>
  ~ParticleSemantics() {
    Dispose();
  }

  public virtual void Dispose() {
    // The flag is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose, or the finalizer running after an explicit Dispose, finds a zero handle and deletes
    // nothing.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ParticleSemantics(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called even when the handle was already zero, so a disposed wrapper is never finalized.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Vec3 getPosition() {
    // The false flag makes the returned Vec3 non-owning: disposing it never deletes the memory it
    // points at.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSemantics_getPosition(swigCPtr), false);
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSemantics_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSemantics_getOldVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSemantics_getForce(swigCPtr), false);
    return ret;
  }

  public double getLife() {
    double ret = telvaVoPINVOKE.ParticleSemantics_getLife(swigCPtr);
    return ret;
  }

  public double getRadius() {
    double ret = telvaVoPINVOKE.ParticleSemantics_getRadius(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = telvaVoPINVOKE.ParticleSemantics_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = telvaVoPINVOKE.ParticleSemantics_getInvMass(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Like the vector getters, the returned wrapper does not own the native set and never frees
    // it.
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticleSemantics_getCollisionGroupSet(swigCPtr), false);
    return ret;
  }

  public byte getTier() {
    byte ret = telvaVoPINVOKE.ParticleSemantics_getTier(swigCPtr);
    return ret;
  }

  public uint getCellIndex() {
    uint ret = telvaVoPINVOKE.ParticleSemantics_getCellIndex(swigCPtr);
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = telvaVoPINVOKE.ParticleSemantics_getCellSlot(swigCPtr);
    return ret;
  }

  public uint getOldCell() {
    uint ret = telvaVoPINVOKE.ParticleSemantics_getOldCell(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The array wrapper is non-owning, so its lifetime is not tied to this wrapper by anything shown
  /// here.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t getContactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(telvaVoPINVOKE.ParticleSemantics_getContactList(swigCPtr), false);
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = telvaVoPINVOKE.ParticleSemantics_getGeometryContactList(swigCPtr);
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = telvaVoPINVOKE.ParticleSemantics_getSolveBodyIndex(swigCPtr);
    return ret;
  }

  public Vec4f getColor() {
    // Also non-owning; disposing the returned Vec4f does not touch native memory.
    Vec4f ret = new Vec4f(telvaVoPINVOKE.ParticleSemantics_getColor(swigCPtr), false);
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleSemantics_getGeometryContactVector(swigCPtr), false);
    return ret;
  }

  public void integrate(double clock_timeStep) {
    // The step size goes unchanged to the native integrate; no check on sign or zero happens on
    // the managed side.
    telvaVoPINVOKE.ParticleSemantics_integrate(swigCPtr, clock_timeStep);
  }

  public void integratePosition(double clock_timeStep) {
    telvaVoPINVOKE.ParticleSemantics_integratePosition(swigCPtr, clock_timeStep);
  }

  public void integrateVelocity(double clock_timeStep) {
    telvaVoPINVOKE.ParticleSemantics_integrateVelocity(swigCPtr, clock_timeStep);
  }

  public void setColor(Vec4f color) {
    telvaVoPINVOKE.ParticleSemantics_setColor(swigCPtr, Vec4f.getCPtr(color));
    // Setters taking wrapped objects can leave a native error pending. It is rethrown here as a
    // managed exception right after the call, before any later call could overwrite it.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMass(double mass) {
    // Setters with plain numeric arguments do no pending-exception check, unlike the
    // wrapped-object setters.
    telvaVoPINVOKE.ParticleSemantics_setMass(swigCPtr, mass);
  }

  public void setPosition(Vec3 position) {
    telvaVoPINVOKE.ParticleSemantics_setPosition(swigCPtr, Vec3.getCPtr(position));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    telvaVoPINVOKE.ParticleSemantics_setRadius(swigCPtr, radius);
  }

  public void setVelocity(Vec3 velocity) {
    telvaVoPINVOKE.ParticleSemantics_setVelocity(swigCPtr, Vec3.getCPtr(velocity));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    telvaVoPINVOKE.ParticleSemantics_setOldVelocity(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    telvaVoPINVOKE.ParticleSemantics_setForce(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    telvaVoPINVOKE.ParticleSemantics_setLife(swigCPtr, value);
  }

  public void setInvMass(double value) {
    // Inverse mass is written directly and on its own, so the value set here does not pass through
    // setMass.
    telvaVoPINVOKE.ParticleSemantics_setInvMass(swigCPtr, value);
  }

  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    telvaVoPINVOKE.ParticleSemantics_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    telvaVoPINVOKE.ParticleSemantics_setTier(swigCPtr, value);
  }

  public void setCellIndex(uint value) {
    telvaVoPINVOKE.ParticleSemantics_setCellIndex(swigCPtr, value);
  }

  public void setCellSlot(ushort value) {
    telvaVoPINVOKE.ParticleSemantics_setCellSlot(swigCPtr, value);
  }

  public void setOldCell(uint value) {
    telvaVoPINVOKE.ParticleSemantics_setOldCell(swigCPtr, value);
  }

  public void setContactList(SWIGTYPE_p_agxData__ArrayT_unsigned_int_t value) {
    // The array is passed by pointer only, and this wrapper does not take ownership of it.
    telvaVoPINVOKE.ParticleSemantics_setContactList(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    telvaVoPINVOKE.ParticleSemantics_setGeometryContactList(swigCPtr, value);
  }

  public void setSolveBodyIndex(uint value) {
    telvaVoPINVOKE.ParticleSemantics_setSolveBodyIndex(swigCPtr, value);
  }

  public void setGeometryContactVector(Vec3 value) {
    // Same pattern as setPosition: unwrap the vector to its pointer, call native, then rethrow any
    // pending error.
    telvaVoPINVOKE.ParticleSemantics_setGeometryContactVector(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
