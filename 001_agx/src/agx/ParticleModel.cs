/*
 * Wraps a native particle model for C#. Public constructors create a native object that the
 * wrapper owns, instance() and createInstance() reach native factory entry points, and a long run
 * of static properties exposes typed attribute descriptors. Each property getter builds a fresh
 * non-owning wrapper around the returned pointer, or returns null for zero, and each setter passes
 * the unwrapped handle straight to native code. Ownership lives in swigCMemOwn, which subclasses
 * such as GranularBodyModel read in their own Dispose, and the lock on this serialises Dispose
 * calls on one object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx;

public class ParticleModel : IDisposable {
  /// <summary>
  /// Handle to the native object; it is reset to zero on the non-owning disposal path, and getCPtr
  /// hands it to native calls as stored.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when a public constructor created the native object, false for wrappers from instance().
  /// It is protected so that derived Dispose methods can test and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Public constructors call this with cMemoryOwn true and instance() with false; derived classes
  /// pass a pointer they have already upcast.
  /// </summary>
  internal ParticleModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so callers can forward an absent model to native code; for a
  /// live wrapper it returns the stored handle, which is zero after disposal.
  /// </summary>
  internal static HandleRef getCPtr(ParticleModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Virtual so that GranularBodyModel can reset its own handle first and then call this one.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // An owning wrapper cannot release its native object here: the flag is cleared and the
        // call throws, leaving the handle set. A second Dispose then finds the flag false and
        // takes the reset path below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes later Dispose calls skip this block and makes getCPtr return a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on the non-owning path and when the handle is already zero, but not after the
      // throw above.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The name is converted with telvaVo.StringToUtf8Bytes before the native call, and an error
  /// queued by the native constructor is rethrown here once the wrapper has been built.
  /// </summary>
  public ParticleModel(string name) : this(telvaVoPINVOKE.new_ParticleModel__SWIG_0(telvaVo.StringToUtf8Bytes(name)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the named overload, this native call is not followed by a pending-exception check.
  /// </summary>
  public ParticleModel() : this(telvaVoPINVOKE.new_ParticleModel__SWIG_1(), true) {
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer, and otherwise a new non-owning wrapper on
  /// each call, so disposing it only zeroes the handle.
  /// </summary>
  public static ParticleModel instance() {
    IntPtr cPtr = telvaVoPINVOKE.ParticleModel_instance();
    ParticleModel ret = (cPtr == IntPtr.Zero) ? null : new ParticleModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps the native result in a ParticlePtr marked as owning it; no zero-pointer check is made,
  /// so the returned object is never null.
  /// </summary>
  public static ParticlePtr createInstance() {
    ParticlePtr ret = new ParticlePtr(telvaVoPINVOKE.ParticleModel_createInstance(), true);
    return ret;
  }

  /// <summary>
  /// The four default attributes use shared-attribute types. From positionAttribute on, the
  /// attributes are scalar-attribute types, apart from contactListAttribute, which is an array
  /// attribute. Every accessor follows the same get and set pattern.
  /// </summary>
  public static SWIGTYPE_p_agxData__SharedAttributeTT_double_t defaultRadiusAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_defaultRadiusAttribute_set(SWIGTYPE_p_agxData__SharedAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_defaultRadiusAttribute_get();
      SWIGTYPE_p_agxData__SharedAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__SharedAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__SharedAttributeTT_double_t defaultMassAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_defaultMassAttribute_set(SWIGTYPE_p_agxData__SharedAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_defaultMassAttribute_get();
      SWIGTYPE_p_agxData__SharedAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__SharedAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The element type here is a collision group set pointer rather than a number, wrapped by its
  /// own descriptor type.
  /// </summary>
  public static SWIGTYPE_p_agxData__SharedAttributeTT_agx__Physics__CollisionGroupSetPtr_t defaultCollisionGroupSetAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_defaultCollisionGroupSetAttribute_set(SWIGTYPE_p_agxData__SharedAttributeTT_agx__Physics__CollisionGroupSetPtr_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_defaultCollisionGroupSetAttribute_get();
      SWIGTYPE_p_agxData__SharedAttributeTT_agx__Physics__CollisionGroupSetPtr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__SharedAttributeTT_agx__Physics__CollisionGroupSetPtr_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__SharedAttributeTT_double_t defaultInvMassAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_defaultInvMassAttribute_set(SWIGTYPE_p_agxData__SharedAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_defaultInvMassAttribute_get();
      SWIGTYPE_p_agxData__SharedAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__SharedAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Position, velocity, old velocity and force share one Vec3 descriptor type, so a value of that
  /// type fits any of the four setters.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t positionAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_positionAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_positionAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t velocityAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_velocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t oldVelocityAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_oldVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_oldVelocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t forceAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_forceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_forceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The life, radius, mass and invMass attributes all use the double scalar descriptor type.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t lifeAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_lifeAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_lifeAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t radiusAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_radiusAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_radiusAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t massAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_massAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_massAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t invMassAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_invMassAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_invMassAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Setting null passes the zero handle from getCPtr to the native setter.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Physics__CollisionGroupSetPtr_t collisionGroupSetAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_collisionGroupSetAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Physics__CollisionGroupSetPtr_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_collisionGroupSetAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Physics__CollisionGroupSetPtr_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Physics__CollisionGroupSetPtr_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The tier, cell index, cell slot and old cell attributes differ in element width: unsigned
  /// char, unsigned int, unsigned short and unsigned int respectively.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t tierAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_tierAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_tierAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t cellIndexAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_cellIndexAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_cellIndexAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_short_t cellSlotAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_cellSlotAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_short_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_cellSlotAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_short_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_short_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t oldCellAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_oldCellAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_oldCellAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// This is the only array attribute here; geometryContactListAttribute below uses the unsigned
  /// int scalar type instead.
  /// </summary>
  public static SWIGTYPE_p_agxData__ArrayAttributeTT_unsigned_int_t contactListAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_contactListAttribute_set(SWIGTYPE_p_agxData__ArrayAttributeTT_unsigned_int_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_contactListAttribute_get();
      SWIGTYPE_p_agxData__ArrayAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t geometryContactListAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_geometryContactListAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_geometryContactListAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Shares the unsigned int scalar type with cellIndexAttribute and oldCellAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t solveBodyIndexAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_solveBodyIndexAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_solveBodyIndexAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Color uses a four-component Real32 vector type, the only Real32-based descriptor in this
  /// class.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_agx__Real32_t_t colorAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_colorAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_agx__Real32_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_colorAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_agx__Real32_t_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// Has the same Vec3 descriptor type as positionAttribute, but is read and written through its
  /// own native entry points.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t geometryContactVectorAttribute {
    set {
      telvaVoPINVOKE.ParticleModel_geometryContactVectorAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.ParticleModel_geometryContactVectorAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }
}
