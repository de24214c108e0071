/*
 * Wraps an unmanaged contact-point record behind a HandleRef so managed code can build one from a
 * position, a normal and a depth, and then read or reach its fields. Every accessor returns a
 * wrapper created with ownership set to false, so disposing those results never frees anything.
 * Only instances made by the public constructors, or passed true for cMemoryOwn, delete or
 * unreference the record in Dispose.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>Temporary structure for storing persistent contact information for use between a local contact computing collision detector and a Local contact solver.</summary>
public class LocalContactPoint : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for releasing cPtr in Dispose; false makes it a
  /// view onto memory that something else releases.
  /// </summary>
  public LocalContactPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero pointer for null, so callers can pass a missing point straight to unmanaged
  /// calls without a null check of their own.
  /// </summary>
  public static HandleRef getCPtr(LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocalContactPoint() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before releasing makes a second call skip the release, for example the
  /// finalizer running after an explicit Dispose. Referenced classes go through unreference()
  /// instead of delete, and an access violation raised there is swallowed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Dispose managed resources.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // Cleanup unmanaged resources.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalContactPoint(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LocalContactPoint() : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// An error recorded during the unmanaged constructor is rethrown here as a managed exception, so
  /// a failed construction surfaces before the object is used.
  /// </summary>
  public LocalContactPoint(agx.Vec3 p, agx.Vec3f n, double d) : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_1(agx.Vec3.getCPtr(p), agx.Vec3f.getCPtr(n), d), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, except the normal is passed as a double-precision Vec3 instead of
  /// a Vec3f.
  /// </summary>
  public LocalContactPoint(agx.Vec3 p, agx.Vec3 n, double d) : this(agxCollideSWIGPINVOKE.new_LocalContactPoint__SWIG_2(agx.Vec3.getCPtr(p), agx.Vec3.getCPtr(n), d), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 point() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.LocalContactPoint_point__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agx.Vec3f normal() {
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.LocalContactPoint_normal__SWIG_0(swigCPtr), false);
    return ret;
  }

  public agx.Vec3f velocity() {
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.LocalContactPoint_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Like the other scalar accessors below, this returns a non-owning pointer wrapper to the stored
  /// value instead of a plain double.
  /// </summary>
  public SWIGTYPE_p_double depth() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxCollideSWIGPINVOKE.LocalContactPoint_depth__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double area() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxCollideSWIGPINVOKE.LocalContactPoint_area__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxCollideSWIGPINVOKE.LocalContactPoint_faceIndex1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxCollideSWIGPINVOKE.LocalContactPoint_faceIndex2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature1() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxCollideSWIGPINVOKE.LocalContactPoint_faceFeature1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxCollideSWIGPINVOKE.LocalContactPoint_faceFeature2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalContactPoint_enabled__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_p_agx__ContactMaterial material() {
    SWIGTYPE_p_p_agx__ContactMaterial ret = new SWIGTYPE_p_p_agx__ContactMaterial(agxCollideSWIGPINVOKE.LocalContactPoint_material__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
