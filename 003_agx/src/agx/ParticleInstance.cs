/*
 * Gives managed access to a native particle instance, created empty, from a particle data set and
 * index, from another entity instance, or from an entity pointer. Each accessor asks
 * agxSWIGPINVOKE for a pointer to one field and wraps it without ownership, so the returned
 * objects never release that field's memory. Disposal releases the native instance either by
 * dropping a reference or by calling delete_ParticleInstance. A finalizer runs the same path when
 * Dispose is never called.
 */
namespace agx {

public class ParticleInstance : agxData.EntityInstance {

  /// <summary>
  /// Handle to the native particle instance as this type uses it. The base class holds the pointer
  /// after ParticleInstance_SWIGUpcast instead.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag. This class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public ParticleInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParticleInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose if the program never called it. After an explicit Dispose, SuppressFinalize
  /// prevents this from running again.
  /// </summary>
  ~ParticleInstance() {
    Dispose();
  }

  /// <summary>
  /// Locked like the other wrappers, and ownership is cleared before each release, so two Dispose
  /// calls or a Dispose followed by the finalizer release at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
            // Intentionally swallow SEH when the native instance has been destroyed
            // without using the C#/Java wrapper.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Unlike Frame and GranularBodyData, a non-reference-counted owning instance here is
          // deleted directly instead of throwing.
          agxSWIGPINVOKE.delete_ParticleInstance(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ParticleInstance() : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned instance for the entry at index in data. Unlike the two constructors below,
  /// it does not check for a pending exception afterwards.
  /// </summary>
  public ParticleInstance(agxControl.SWIGTYPE_p_agx__Physics__ParticleData data, uint index) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_1(agxControl.SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(data), index), true) {
  }

  /// <summary>
  /// Builds an owned particle instance from a generic entity instance. Any error recorded by the
  /// native constructor is rethrown before the object is returned.
  /// </summary>
  public ParticleInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleInstance(agxData.EntityPtr other) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_3(agxData.EntityPtr.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper around a pointer to a double, not a copied number, and the wrapper does not
  /// own what it points to. Every accessor below follows the same ownership rule.
  /// </summary>
  public SWIGTYPE_p_double defaultRadius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultRadius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleInstance_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultInvMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Position, velocity, oldVelocity and force are wrapped without ownership. Frame.getTranslate,
  /// by contrast, wraps its Vec3 result as owned.
  /// </summary>
  public Vec3 position() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleInstance_position__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 velocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleInstance_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 oldVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleInstance_oldVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleInstance_force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double life() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_life__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_radius__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_mass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_invMass__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new agxCollide.SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleInstance_collisionGroupSet__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char tier() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ParticleInstance_tier__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_cellIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.ParticleInstance_cellSlot__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_oldCell__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike geometryContactList, which wraps a pointer to an unsigned int, contactList returns an
  /// array wrapper type.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t contactList() {
    SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(agxSWIGPINVOKE.ParticleInstance_contactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_geometryContactList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_solveBodyIndex__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Like the other accessors, this creates a new non-owning wrapper on each call, so repeated
  /// calls return distinct objects.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__GraphNodePtr graphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticleInstance_graphNode__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec4f color() {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.ParticleInstance_color__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 geometryContactVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ParticleInstance_geometryContactVector__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
