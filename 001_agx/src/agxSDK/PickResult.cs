/*
 * Wraps a native pick-result record behind a handle. The constructor stores the native pointer and
 * whether this object owns it. Each property reads or writes one native field through
 * agxSDKDotNetPINVOKE. Dispose deletes the native record only when it is owned, and the finalizer
 * calls Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class PickResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PickResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PickResult obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PickResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, such as from the
          // finalizer, cannot free the record twice.
          swigCMemOwn = false;
          agxSDKDotNetPINVOKE.delete_PickResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native record and passes true for ownership, so Dispose will delete it.
  /// </summary>
  public PickResult() : this(agxSDKDotNetPINVOKE.new_PickResult(), true) {
  }

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t geometry {
    set {
      agxSDKDotNetPINVOKE.PickResult_geometry_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.PickResult_geometry_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes this field.
      SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(cPtr, false);
      return ret;
    } 
  }

  public double distance {
    set {
      agxSDKDotNetPINVOKE.PickResult_distance_set(swigCPtr, value);
    } 
    get {
      double ret = agxSDKDotNetPINVOKE.PickResult_distance_get(swigCPtr);
      return ret;
    } 
  }

  public agx.Vec3 worldPoint {
    set {
      agxSDKDotNetPINVOKE.PickResult_worldPoint_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.PickResult_worldPoint_get(swigCPtr);
      // Same non-owning wrapping as geometry.
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec3 localPoint {
    set {
      agxSDKDotNetPINVOKE.PickResult_localPoint_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxSDKDotNetPINVOKE.PickResult_localPoint_get(swigCPtr);
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  public bool hit {
    set {
      agxSDKDotNetPINVOKE.PickResult_hit_set(swigCPtr, value);
    } 
    get {
      bool ret = agxSDKDotNetPINVOKE.PickResult_hit_get(swigCPtr);
      return ret;
    } 
  }

}

}
