/*
 * Wraps a native handle to one particle and gives typed access to its fields through methods
 * rather than properties. Unlike the two data classes, this wrapper has a finalizer. When it owns
 * its native object, Dispose frees it with delete_ParticleInstance, so an owned instance is
 * released either by an explicit call or when it is collected. Every public constructor creates an
 * owning wrapper. The field accessors return non-owning wrappers around pointers from the native
 * instance, and getData returns a non-owning ParticleData or null.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ParticleInstance : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. Dispose resets it to false before deleting, so a repeated
  /// call cannot delete the native object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ParticleInstance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParticleInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object is collected. Dispose calls GC.SuppressFinalize, so an instance
  /// that was already disposed explicitly is not finalized again.
  /// </summary>
  ~ParticleInstance() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletion happens only while the handle is non-zero and ownership is set. The handle is
          // zeroed right after, so later calls on this wrapper pass a zero handle.
          telvaVoPINVOKE.delete_ParticleInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ParticleInstance() : this(telvaVoPINVOKE.new_ParticleInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the data block's handle and the index to the native constructor. A null data object
  /// reaches native code as a zero handle through ParticleData.getCPtr.
  /// </summary>
  public ParticleInstance(ParticleData data, uint index) : this(telvaVoPINVOKE.new_ParticleInstance__SWIG_1(ParticleData.getCPtr(data), index), true) {
  }

  public ParticleInstance(SWIGTYPE_p_agxData__EntityInstance other) : this(telvaVoPINVOKE.new_ParticleInstance__SWIG_2(SWIGTYPE_p_agxData__EntityInstance.getCPtr(other)), true) {
    // By the time a queued native error is rethrown here, the native constructor has already run
    // and this wrapper already owns its result.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleInstance(EntityPtr other) : this(telvaVoPINVOKE.new_ParticleInstance__SWIG_3(EntityPtr.getCPtr(other)), true) {
    // Same rethrow as the constructor above, for construction from an EntityPtr.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleData getData() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleInstance_getData__SWIG_0(swigCPtr);
    // The only accessor here with a null check. A zero pointer gives null; any other pointer gives
    // a ParticleData marked non-owning, whose Dispose only clears its handle.
    ParticleData ret = (cPtr == IntPtr.Zero) ? null : new ParticleData(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_double defaultRadius() {
    // Built with ownership false and no null check, so the result is never null even if the native
    // call returns a zero pointer; the accessors below follow the same rule.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_defaultRadius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_defaultMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticleInstance_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_defaultInvMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 position() {
    // Returned as a Vec3 wrapper rather than a pointer type, and created non-owning like the other
    // accessors.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleInstance_position__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 velocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleInstance_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldVelocity() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleInstance_oldVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 force() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleInstance_force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double life() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_life__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_radius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_mass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ParticleInstance_invMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(telvaVoPINVOKE.ParticleInstance_collisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char tier() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(telvaVoPINVOKE.ParticleInstance_tier__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticleInstance_cellIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(telvaVoPINVOKE.ParticleInstance_cellSlot__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticleInstance_oldCell__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t contactList() {
    // Returns an array wrapper, while the other per-particle accessors return wrappers for single
    // values.
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(telvaVoPINVOKE.ParticleInstance_contactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticleInstance_geometryContactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ParticleInstance_solveBodyIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec4f color() {
    // Returns a Vec4f, the only single-precision vector wrapper among these accessors.
    Vec4f ret = new Vec4f(telvaVoPINVOKE.ParticleInstance_color__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 geometryContactVector() {
    // Returns the same wrapper type as position, so the two results can be handled by the same
    // code.
    Vec3 ret = new Vec3(telvaVoPINVOKE.ParticleInstance_geometryContactVector__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
