/*
 * Wraps a native particle data block whose fields are either per-particle arrays, such as
 * position, velocity, force, mass and contact lists, or shared scalar defaults such as
 * defaultRadius and defaultMass. Scalar properties read and write doubles straight through
 * telvaVoPINVOKE. Array properties move opaque pointers: getters wrap the returned pointer without
 * ownership, or give null for a zero pointer, and setters pass the given wrapper's pointer, or a
 * zero handle for null. The protected swigCMemOwn flag records whether this wrapper created the
 * native object and steers Dispose here and in GranularBodyData, which passes an upcast pointer to
 * this class.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ParticleData : IDisposable {
  /// <summary>
  /// Private, so GranularBodyData keeps a separate handle of its own. HandleRef keeps this wrapper
  /// alive until a platform invoke call that uses the pointer has finished.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native object. Dispose reads it and resets it, and the
  /// GranularBodyData subclass checks it in its own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Non-owning wrappers come through here with cMemoryOwn false, as ParticleInstance.getData does;
  /// the public constructor passes true.
  /// </summary>
  internal ParticleData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers such as the ParticleInstance constructor can pass a
  /// missing data object to native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ParticleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Virtual so that GranularBodyData can clear its own handle before this one. The lock serializes
  /// concurrent Dispose calls on the same wrapper. Once the handle is zero, a repeated call only
  /// reaches SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // After this, any property access through this wrapper passes a zero handle to
        // telvaVoPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ParticlePtrArray instance {
    set {
      telvaVoPINVOKE.ParticleData_instance_set(swigCPtr, ParticlePtrArray.getCPtr(value));
      // Rethrows any error the native instance setter queued. The array and scalar setters in this
      // class make no such check.
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Wrapped with no null check and no ownership, so the result is never null. A pending native
      // error is rethrown only after the wrapper has been built.
      ParticlePtrArray ret = new ParticlePtrArray(telvaVoPINVOKE.ParticleData_instance_get(swigCPtr), false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Scalar default, read and written directly as a double with no pending-error check. It is a
  /// different native field from the per-particle radius array.
  /// </summary>
  public double defaultRadius {
    set {
      telvaVoPINVOKE.ParticleData_defaultRadius_set(swigCPtr, value);
    } 
    get {
      double ret = telvaVoPINVOKE.ParticleData_defaultRadius_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This setter calls only ParticleData_defaultMass_set, so defaultInvMass and the per-particle
  /// mass array are not touched here.
  /// </summary>
  public double defaultMass {
    set {
      telvaVoPINVOKE.ParticleData_defaultMass_set(swigCPtr, value);
    } 
    get {
      double ret = telvaVoPINVOKE.ParticleData_defaultMass_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single collision-group-set pointer rather than an array. Its wrapper type differs from the
  /// one collisionGroupSet uses.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet {
    set {
      telvaVoPINVOKE.ParticleData_defaultCollisionGroupSet_set(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_defaultCollisionGroupSet_get(swigCPtr);
      // A zero native pointer returns null. Any other pointer gives a non-owning wrapper.
      SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as its own native field. Setting defaultMass does not change it here, so the two must
  /// be written separately.
  /// </summary>
  public double defaultInvMass {
    set {
      telvaVoPINVOKE.ParticleData_defaultInvMass_set(swigCPtr, value);
    } 
    get {
      double ret = telvaVoPINVOKE.ParticleData_defaultInvMass_get(swigCPtr);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t position {
    set {
      // Hands over the native pointer of the given array wrapper. Passing null sends a zero handle
      // through getCPtr.
      telvaVoPINVOKE.ParticleData_position_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_position_get(swigCPtr);
      // Each read builds a new non-owning wrapper, so two reads give different C# objects even for
      // the same native pointer, and reference equality between them does not hold.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t velocity {
    set {
      telvaVoPINVOKE.ParticleData_velocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_velocity_get(swigCPtr);
      // Like position, this returns null when the native field pointer is zero, so check the
      // result before use.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t oldVelocity {
    set {
      telvaVoPINVOKE.ParticleData_oldVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_oldVelocity_get(swigCPtr);
      // Uses the same wrapper type as velocity, so a value read from one property can be assigned
      // to the other.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t force {
    set {
      telvaVoPINVOKE.ParticleData_force_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_force_get(swigCPtr);
      // Same null-or-non-owning rule as the other array getters.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t life {
    set {
      // The life, radius, mass and invMass setters all take the same wrapper type, so the compiler
      // cannot catch an array passed to the wrong one.
      telvaVoPINVOKE.ParticleData_life_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_life_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Per-particle radius array, separate from the scalar defaultRadius above; the two use different
  /// native entry points.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t radius {
    set {
      telvaVoPINVOKE.ParticleData_radius_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_radius_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t mass {
    set {
      telvaVoPINVOKE.ParticleData_mass_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_mass_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Written independently of mass; this setter does not touch the mass array or defaultInvMass.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t invMass {
    set {
      telvaVoPINVOKE.ParticleData_invMass_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_invMass_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Array counterpart of defaultCollisionGroupSet, with its own wrapper type.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__CollisionGroupSetPtr_t collisionGroupSet {
    set {
      telvaVoPINVOKE.ParticleData_collisionGroupSet_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__CollisionGroupSetPtr_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_collisionGroupSet_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Physics__CollisionGroupSetPtr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Physics__CollisionGroupSetPtr_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The only property here that uses this wrapper type.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t tier {
    set {
      telvaVoPINVOKE.ParticleData_tier_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_tier_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Shares its wrapper type with oldCell, geometryContactList and solveBodyIndex, so these can be
  /// assigned to one another without a type error.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t cellIndex {
    set {
      telvaVoPINVOKE.ParticleData_cellIndex_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_cellIndex_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses a wrapper type of its own, distinct from cellIndex.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_short_t cellSlot {
    set {
      telvaVoPINVOKE.ParticleData_cellSlot_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_short_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_cellSlot_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_short_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_short_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t oldCell {
    set {
      telvaVoPINVOKE.ParticleData_oldCell_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_oldCell_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Its wrapper type differs from the one ParticleInstance.contactList returns, so the two results
  /// cannot be used interchangeably.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agxData__ArrayT_unsigned_int_t_t contactList {
    set {
      telvaVoPINVOKE.ParticleData_contactList_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agxData__ArrayT_unsigned_int_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_contactList_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agxData__ArrayT_unsigned_int_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agxData__ArrayT_unsigned_int_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t geometryContactList {
    set {
      telvaVoPINVOKE.ParticleData_geometryContactList_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_geometryContactList_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t solveBodyIndex {
    set {
      telvaVoPINVOKE.ParticleData_solveBodyIndex_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_solveBodyIndex_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Uses its own wrapper type, distinct from the vector arrays used by position and velocity.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_agx__Real32_t_t color {
    set {
      telvaVoPINVOKE.ParticleData_color_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_agx__Real32_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_color_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec4TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Shares its wrapper type with position, velocity and force.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t geometryContactVector {
    set {
      telvaVoPINVOKE.ParticleData_geometryContactVector_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleData_geometryContactVector_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object through new_ParticleData and passes true, so swigCMemOwn records
  /// that this wrapper owns it.
  /// </summary>
  public ParticleData() : this(telvaVoPINVOKE.new_ParticleData(), true) {
  }

}

}
