/*
 * Exposes a native granular-body particle model to C#, adding static accessors for rotational
 * attributes on top of ParticleModel. Every member forwards to telvaVoPINVOKE. The constructors
 * build a native object that the wrapper records as owned, while instance() and the property
 * getters wrap an existing pointer without ownership and give null for a zero pointer. This class
 * keeps its own handle beside the base class's upcast handle, and Dispose resets this handle
 * before running ParticleModel.Dispose for the base one.
 */
using System;
using System.Runtime.InteropServices;

namespace agx;

public class GranularBodyModel : ParticleModel {
  /// <summary>
  /// Raw native pointer for this type; the base class holds a separate handle built from the upcast
  /// pointer, so disposal has to clear both.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by GranularBodyModel_SWIGUpcast together with the
  /// ownership flag, which is stored only in the base's swigCMemOwn.
  /// </summary>
  internal GranularBodyModel(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodyModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can receive null without a check at the
  /// call site.
  /// </summary>
  internal static HandleRef getCPtr(GranularBodyModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same rule as the base: an owning wrapper has its flag cleared and the call throws before
  /// either handle is reset, so only a non-owning wrapper reaches the reset and base.Dispose.
  /// Taking the base's lock on this again inside base.Dispose is allowed because Monitor locks are
  /// reentrant.
  /// </summary>
  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes, and any exception queued by the native constructor is
  /// rethrown once the wrapper exists; the parameterless overload below makes no such check.
  /// </summary>
  public GranularBodyModel(string name) : this(telvaVoPINVOKE.new_GranularBodyModel__SWIG_0(telvaVo.StringToUtf8Bytes(name)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyModel() : this(telvaVoPINVOKE.new_GranularBodyModel__SWIG_1(), true) {
  }

  /// <summary>
  /// Hides ParticleModel.instance so the result is typed as GranularBodyModel; each call creates a
  /// new non-owning wrapper object.
  /// </summary>
  public static new GranularBodyModel instance() {
    IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_instance();
    GranularBodyModel ret = (cPtr == IntPtr.Zero) ? null : new GranularBodyModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike instance(), the returned GranularBodyPtr is marked as owning the pointer it wraps.
  /// </summary>
  public static new GranularBodyPtr createInstance() {
    GranularBodyPtr ret = new GranularBodyPtr(telvaVoPINVOKE.GranularBodyModel_createInstance(), true);
    return ret;
  }

  /// <summary>
  /// Static, so the getter and setter act on no model object; passing null to the setter sends a
  /// zero handle through getCPtr.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t angularVelocityAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_angularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_angularVelocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t oldAngularVelocityAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_oldAngularVelocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t rotationAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_rotationAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_rotationAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__QuatTT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t torqueAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_torqueAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_torqueAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    }
  }

  /// <summary>
  /// The inertia attributes hold doubles, unlike the Vec3 and Quat attributes above.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t inertiaAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_inertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_inertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }

  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t invInertiaAttribute {
    set {
      telvaVoPINVOKE.GranularBodyModel_invInertiaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
    }
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyModel_invInertiaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      return ret;
    }
  }
}
