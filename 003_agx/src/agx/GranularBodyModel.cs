/*
 * Exposes a native granular body model to managed code. It can be built with a name or with
 * defaults, fetched through a static accessor without ownership, and used to create new granular
 * body handles. Static properties get or set the native attribute descriptors for angular
 * velocity, previous angular velocity, rotation, torque, inertia and inverse inertia. Unlike the
 * instance and handle wrappers, this type has no finalizer, and its Dispose cannot delete an owned
 * model that is not counted by reference.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyModel : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must release the native model. The creating constructors pass
  /// true and instance() passes false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passes false to the base and keeps the pointer and the ownership flag in this class instead.
  /// </summary>
  public GranularBodyModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      // A model counted by reference is released by dropping a reference. An
      // AccessViolationException from that call is swallowed so that disposal can continue.
      if(isReferencedClass()) {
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
          // An owned model that is not counted by reference cannot be deleted from here, so
          // Dispose throws. The flag is cleared first, so a second call skips the throw and goes
          // on to SuppressFinalize and base.Dispose, which the throw itself skips.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the native call, and any error the native
  /// constructor records is rethrown afterwards.
  /// </summary>
  public GranularBodyModel(string name) : this(agxSWIGPINVOKE.new_GranularBodyModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyModel() : this(agxSWIGPINVOKE.new_GranularBodyModel__SWIG_1(), true) {
  }

  public static GranularBodyModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_instance();
    // A zero pointer yields null. Otherwise the wrapper does not own the model, so its Dispose
    // releases nothing on this class's side.
    GranularBodyModel ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyModel(cPtr, false);
    return ret;
  }

  public static GranularBodyPtr createInstance() {
    // Unlike instance(), the returned handle is marked as owned by the caller.
    GranularBodyPtr ret = new GranularBodyPtr(agxSWIGPINVOKE.GranularBodyModel_createInstance(), true);
    return ret;
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t angularVelocityAttribute { 
    set {
      // A null value is sent as a zero handle.
      agxSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_angularVelocityAttribute_get();
      // Each get wraps the current native descriptor anew, without ownership, and a zero pointer
      // gives null. The other attribute properties below follow the same pattern.
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t oldAngularVelocityAttribute { 
    set {
      agxSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t rotationAttribute { 
    set {
      agxSWIGPINVOKE.GranularBodyModel_rotationAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_rotationAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t torqueAttribute { 
    set {
      agxSWIGPINVOKE.GranularBodyModel_torqueAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_torqueAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t inertiaAttribute { 
    set {
      agxSWIGPINVOKE.GranularBodyModel_inertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_inertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t invInertiaAttribute { 
    set {
      agxSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.GranularBodyModel_invInertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    } 
  }

}

}
