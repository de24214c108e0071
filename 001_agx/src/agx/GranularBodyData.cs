/*
 * Exposes a native granular-body data block to C# by extending ParticleData with further per-body
 * arrays: angular velocity, old angular velocity, rotation, torque, inertia and inverse inertia.
 * Each getter asks telvaVoPINVOKE for a native pointer and wraps it without taking ownership. Each
 * setter passes the native pointer of the given wrapper back through the matching set call. The
 * class keeps its own handle next to the base class handle, which is built from the upcast
 * pointer, so disposal has to clear both.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class GranularBodyData : ParticleData {
  /// <summary>
  /// Handle to the native object as this derived type; getCPtr hands out this one. The base class
  /// keeps the upcast pointer in its own private field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after GranularBodyData_SWIGUpcast converts it, while this class
  /// stores the raw pointer. cMemoryOwn is recorded only in the base's swigCMemOwn field.
  /// </summary>
  internal GranularBodyData(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.GranularBodyData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GranularBodyData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer and the managed
    // side does not throw.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For a non-owning wrapper this clears its own handle first and then calls base.Dispose, which
  /// clears the base handle. A second call finds the handle already zero and goes straight to the
  /// base call.
  /// </summary>
  public override void Dispose() {
    lock(this) {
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

  public GranularBodyPtrArray instance {
    set {
      telvaVoPINVOKE.GranularBodyData_instance_set(swigCPtr, GranularBodyPtrArray.getCPtr(value));
      // Errors the native setter queued are rethrown here as managed exceptions before the setter
      // returns.
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the array properties below, the result is wrapped without a null check, so this
      // getter never returns null.
      GranularBodyPtrArray ret = new GranularBodyPtrArray(telvaVoPINVOKE.GranularBodyData_instance_get(swigCPtr), false);
      if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t angularVelocity {
    set {
      // This setter and the other array setters skip the pending-error check that the instance
      // setter makes.
      telvaVoPINVOKE.GranularBodyData_angularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_angularVelocity_get(swigCPtr);
      // A zero pointer becomes null. Any other pointer is wrapped with ownership false, so the
      // wrapper does not claim the array.
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t oldAngularVelocity {
    set {
      telvaVoPINVOKE.GranularBodyData_oldAngularVelocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_oldAngularVelocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t rotation {
    set {
      telvaVoPINVOKE.GranularBodyData_rotation_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_rotation_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__QuatTT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t torque {
    set {
      telvaVoPINVOKE.GranularBodyData_torque_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_torque_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_agx__Real_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t inertia {
    set {
      telvaVoPINVOKE.GranularBodyData_inertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_inertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_agxData__ArrayT_double_t invInertia {
    set {
      telvaVoPINVOKE.GranularBodyData_invInertia_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = telvaVoPINVOKE.GranularBodyData_invInertia_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object through new_GranularBodyData and passes true, so the base's
  /// swigCMemOwn records that this wrapper owns it.
  /// </summary>
  public GranularBodyData() : this(telvaVoPINVOKE.new_GranularBodyData(), true) {
  }

}

}
