/*
 * Wraps native contact-point data for managed callers through three classes: ContactPointInstance
 * reads the fields of one stored entity, ContactPointModel exposes static attribute descriptors
 * for the entity type, and ContactPointPtr reads and writes the same fields through a handle. Each
 * class keeps a HandleRef to its native object and forwards every member to a matching
 * agxSWIGPINVOKE entry point. A per-object ownership flag decides whether Dispose releases the
 * native object or leaves it alone. ContactPointPtr.instance() returns an owning
 * ContactPointInstance. Calls that can raise a native error check SWIGPendingException afterwards
 * and rethrow it in managed code.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
/// <summary>
/// Per-entity view whose accessors each return a wrapper over one native field of the contact
/// point.
/// </summary>
public class ContactPointInstance : agxData.EntityInstance {
  /// <summary>
  /// Holds the pointer as this type sees it. The base class was given the result of
  /// ContactPointInstance_SWIGUpcast instead, so calls specific to this class must go through this
  /// field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is passed to the base, which stores it as swigCMemOwn; Dispose reads that flag to
  /// decide whether to release the native object.
  /// </summary>
  public ContactPointInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactPointInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with IntPtr.Zero, so native calls receive a null pointer
  /// instead of a managed NullReferenceException.
  /// </summary>
  public static new HandleRef getCPtr(ContactPointInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer routes into Dispose, so an undisposed owning wrapper still releases its native
  /// object when the garbage collector finalizes it.
  /// </summary>
  ~ContactPointInstance() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer or another thread. Example: the
  /// first call sees swigCMemOwn true and a nonzero handle, so it clears the flag and releases; a
  /// second call sees the flag false and skips the release.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Reference-counted native objects are released with unreference(); the else branch below
      // deletes the object directly instead.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before the release call, so even if that call fails the object is
          // never released twice.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed, so disposal still reaches
            // SuppressFinalize and base.Dispose.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
        // Once released, finalization is suppressed so the finalizer does not run Dispose a second
        // time.
        GC.SuppressFinalize(this);
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced objects are destroyed outright through the native delete entry point.
          agxSWIGPINVOKE.delete_ContactPointInstance(swigCPtr);
        }
        GC.SuppressFinalize(this);
      }
      // Lets the base class release the state it keeps for the upcast pointer, after this class
      // has handled its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native instance and takes ownership of it (cMemoryOwn true).
  /// </summary>
  public ContactPointInstance() : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from a generic entity instance. A native error raised during construction is stored as
  /// pending and rethrown here, after the chained constructor has already wrapped the returned
  /// pointer.
  /// </summary>
  public ContactPointInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_1(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointInstance(agxData.EntityPtr other) : this(agxSWIGPINVOKE.new_ContactPointInstance__SWIG_2(agxData.EntityPtr.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned wrappers pass cMemoryOwn false, so disposing them never frees native memory. They are
  /// built without a null check on the returned pointer.
  /// </summary>
  public Vec3 point() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointInstance_point__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointInstance_normal__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f tangentU() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointInstance_tangentU__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f tangentV() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointInstance_tangentV__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scalar fields come back as opaque pointer wrappers (SWIGTYPE_p_double here), not as managed
  /// values. ContactPointPtr offers the same fields as plain double, bool, uint and byte.
  /// </summary>
  public SWIGTYPE_p_double depth() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_depth__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f velocity() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointInstance_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 localForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointInstance_localForce__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The bool field is likewise exposed as a pointer wrapper; reading or writing it requires the
  /// matching pointer type's own members.
  /// </summary>
  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ContactPointInstance_enabled__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Face indices use the unsigned int pointer wrapper; faceIndex1 and faceIndex2 differ only in
  /// the native entry point they call.
  /// </summary>
  public SWIGTYPE_p_unsigned_int faceIndex1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ContactPointInstance_faceIndex1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ContactPointInstance_faceIndex2__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Face features use the unsigned char pointer wrapper, which corresponds to the byte type that
  /// ContactPointPtr uses for the same field.
  /// </summary>
  public SWIGTYPE_p_unsigned_char faceFeature1() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointInstance_faceFeature1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointInstance_faceFeature2__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Area shares the double pointer wrapper type with depth.
  /// </summary>
  public SWIGTYPE_p_double area() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointInstance_area__SWIG_0(swigCPtr), false);
    return ret;
  }

}
/// <summary>
/// Describes the contact-point entity type as a whole. Its attribute descriptors are static, so
/// every caller reads and replaces the same shared native values.
/// </summary>
public class ContactPointModel : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native model; instance() hands out
  /// wrappers with this flag false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the ownership flag and pointer directly, because this class has no upcast base pointer.
  /// </summary>
  public ContactPointModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reference-counted models are released with unreference(), as in the other classes. There is no
  /// finalizer here, so only an explicit call reaches this method.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
        GC.SuppressFinalize(this);
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For an owned model that is not reference counted, the flag is cleared and then this
          // throws. SuppressFinalize and base.Dispose are not reached on that path.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        GC.SuppressFinalize(this);
      }
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing into native code. Construction errors
  /// surface through the pending-exception check.
  /// </summary>
  public ContactPointModel(string name) : this(agxSWIGPINVOKE.new_ContactPointModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointModel() : this(agxSWIGPINVOKE.new_ContactPointModel__SWIG_1(), true) {
  }

  /// <summary>
  /// Returns null when the native side reports no model. Otherwise it wraps the model without
  /// ownership, so disposing the result never triggers the release paths above.
  /// </summary>
  public static ContactPointModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_instance();
    ContactPointModel ret = (cPtr == IntPtr.Zero) ? null : new ContactPointModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static property with no instance pointer. The setter passes the native pointer of the given
  /// descriptor, and the getter maps a zero pointer to null and wraps any other pointer without
  /// ownership.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t pointAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_pointAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_pointAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Normal, tangent and velocity descriptors use single-precision vectors, whereas point and
  /// localForce use double vectors. This matches Vec3f versus Vec3 in the accessors.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t normalAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_normalAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_normalAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t tangentUAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_tangentUAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_tangentUAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t tangentVAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_tangentVAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_tangentVAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// depth and area share the double descriptor type. Swapping their setters would still compile,
  /// so the entry point name is the only thing that ties each descriptor to its field.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t depthAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_depthAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_depthAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t velocityAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_velocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real32_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t localForceAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_localForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_localForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// enabled is the only bool descriptor, faceIndex1 and faceIndex2 use unsigned int descriptors,
  /// and the two face features use unsigned char descriptors.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t enabledAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_enabledAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_enabledAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex1Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex2Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature1Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature2Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t areaAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_areaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_areaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    } 
  }

}
/// <summary>
/// Handle to one contact-point entity, with typed property and get/set access to its fields, and
/// with conversion from generic entity handles and instances.
/// </summary>
public class ContactPointPtr : agxData.EntityPtr {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in ContactPointInstance, the base receives the upcast pointer while swigCPtr keeps the
  /// original for the calls declared here.
  /// </summary>
  public ContactPointPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactPointPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ContactPointPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContactPointPtr() {
    Dispose();
  }

  /// <summary>
  /// Follows the same release logic as ContactPointInstance.Dispose: the flag is cleared first,
  /// then the handle is released either by unreference or by direct deletion.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
        GC.SuppressFinalize(this);
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletes only the native handle object that this wrapper owns.
          agxSWIGPINVOKE.delete_ContactPointPtr(swigCPtr);
        }
        GC.SuppressFinalize(this);
      }
      base.Dispose();
    }
  }

  public ContactPointPtr() : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_0(), true) {
  }

  /// <summary>
  /// Converts a generic EntityPtr. Any native error raised during the conversion is rethrown as a
  /// managed exception.
  /// </summary>
  public ContactPointPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a handle from an entity instance, with the same pending-exception check as the other
  /// conversions.
  /// </summary>
  public ContactPointPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps whatever pointer the native assign returns, with cMemoryOwn false, so it
  /// never releases anything. The original wrapper remains the owner.
  /// </summary>
  public ContactPointPtr Assign(agxData.EntityPtr ptr) {
    ContactPointPtr ret = new ContactPointPtr(agxSWIGPINVOKE.ContactPointPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactPointPtr Assign(agxData.EntityInstance instance) {
    ContactPointPtr ret = new ContactPointPtr(agxSWIGPINVOKE.ContactPointPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other accessors, this returns an owning wrapper (true). Disposing it or letting it
  /// be finalized runs ContactPointInstance.Dispose on that pointer.
  /// </summary>
  public ContactPointInstance instance() {
    ContactPointInstance ret = new ContactPointInstance(agxSWIGPINVOKE.ContactPointPtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise the ContactPointSemantics wrapper does not own the
  /// native object.
  /// </summary>
  public ContactPointSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr___deref____SWIG_0(swigCPtr);
    ContactPointSemantics ret = (cPtr == IntPtr.Zero) ? null : new ContactPointSemantics(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Vector property getters map a zero pointer to null. The getLocalForce-style methods further
  /// down wrap the pointer without that check.
  /// </summary>
  public Vec3 localForce {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_localForce_get(swigCPtr);
      Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
      return ret;
    } 
  }

  public Vec3 point {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_point_get(swigCPtr);
      Vec3 ret = (cPtr == IntPtr.Zero) ? null : new Vec3(cPtr, false);
      return ret;
    } 
  }

  public Vec3f normal {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_normal_get(swigCPtr);
      Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
      return ret;
    } 
  }

  public Vec3f tangentU {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_tangentU_get(swigCPtr);
      Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
      return ret;
    } 
  }

  public Vec3f tangentV {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_tangentV_get(swigCPtr);
      Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Scalar properties pass plain values straight through in both directions, with no
  /// pending-exception check.
  /// </summary>
  public double depth {
    set {
      agxSWIGPINVOKE.ContactPointPtr_depth_set(swigCPtr, value);
    } 
    get {
      double ret = agxSWIGPINVOKE.ContactPointPtr_depth_get(swigCPtr);
      return ret;
    } 
  }

  public Vec3f velocity {
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr_velocity_get(swigCPtr);
      Vec3f ret = (cPtr == IntPtr.Zero) ? null : new Vec3f(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The bool field is read and written as a managed bool here, instead of through the pointer
  /// wrapper that ContactPointInstance returns.
  /// </summary>
  public bool enabled {
    set {
      agxSWIGPINVOKE.ContactPointPtr_enabled_set(swigCPtr, value);
    } 
    get {
      bool ret = agxSWIGPINVOKE.ContactPointPtr_enabled_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Face indices are uint on the managed side. Values are passed to native code unchanged, with no
  /// range check.
  /// </summary>
  public uint faceIndex1 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceIndex1_set(swigCPtr, value);
    } 
    get {
      uint ret = agxSWIGPINVOKE.ContactPointPtr_faceIndex1_get(swigCPtr);
      return ret;
    } 
  }

  public uint faceIndex2 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceIndex2_set(swigCPtr, value);
    } 
    get {
      uint ret = agxSWIGPINVOKE.ContactPointPtr_faceIndex2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Face features are single bytes, so only values 0 to 255 can be set from here.
  /// </summary>
  public byte faceFeature1 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceFeature1_set(swigCPtr, value);
    } 
    get {
      byte ret = agxSWIGPINVOKE.ContactPointPtr_faceFeature1_get(swigCPtr);
      return ret;
    } 
  }

  public byte faceFeature2 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceFeature2_set(swigCPtr, value);
    } 
    get {
      byte ret = agxSWIGPINVOKE.ContactPointPtr_faceFeature2_get(swigCPtr);
      return ret;
    } 
  }

  public double area {
    set {
      agxSWIGPINVOKE.ContactPointPtr_area_set(swigCPtr, value);
    } 
    get {
      double ret = agxSWIGPINVOKE.ContactPointPtr_area_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Method form of the point accessor. It always returns a non-owning Vec3, even when the native
  /// call returns a zero pointer.
  /// </summary>
  public Vec3 getPoint() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointPtr_getPoint(swigCPtr), false);
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointPtr_getNormal(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointPtr_getTangentU(swigCPtr), false);
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointPtr_getTangentV(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns depth by value through a separate entry point from the depth property getter.
  /// </summary>
  public double getDepth() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getDepth(swigCPtr);
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.ContactPointPtr_getVelocity(swigCPtr), false);
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ContactPointPtr_getLocalForce(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns the bool by value, like the enabled property getter.
  /// </summary>
  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ContactPointPtr_getEnabled(swigCPtr);
    return ret;
  }

  public uint getFaceIndex1() {
    uint ret = agxSWIGPINVOKE.ContactPointPtr_getFaceIndex1(swigCPtr);
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = agxSWIGPINVOKE.ContactPointPtr_getFaceIndex2(swigCPtr);
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = agxSWIGPINVOKE.ContactPointPtr_getFaceFeature1(swigCPtr);
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = agxSWIGPINVOKE.ContactPointPtr_getFaceFeature2(swigCPtr);
    return ret;
  }

  public double getArea() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getArea(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of value; a null Vec3 becomes IntPtr.Zero through getCPtr. A native
  /// error is rethrown through the pending-exception check.
  /// </summary>
  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ContactPointPtr_setPoint(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setNormal(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setTangentU(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setTangentV(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Scalar setters call native code directly and do not check for a pending exception, unlike the
  /// vector setters.
  /// </summary>
  public void setDepth(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setDepth(swigCPtr, value);
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setVelocity(swigCPtr, Vec3f.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ContactPointPtr_setLocalForce(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes enabled through the method entry point. The enabled property setter uses a separate
  /// entry point for the same field.
  /// </summary>
  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ContactPointPtr_setEnabled(swigCPtr, value);
  }

  public void setFaceIndex1(uint value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceIndex1(swigCPtr, value);
  }

  public void setFaceIndex2(uint value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceIndex2(swigCPtr, value);
  }

  public void setFaceFeature1(byte value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceFeature1(swigCPtr, value);
  }

  public void setFaceFeature2(byte value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceFeature2(swigCPtr, value);
  }

  /// <summary>
  /// Last of the scalar setters; like setDepth, it forwards the value unchanged.
  /// </summary>
  public void setArea(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setArea(swigCPtr, value);
  }

}
}
