/*
 * Wraps a native handle to a single contact point and gives accessors for its fields. Each
 * accessor returns a non-owning wrapper around the value the native side points at. Instances
 * created by these constructors own their native object and delete it in Dispose or when
 * finalized.
 */
namespace agx {

using global::System;
using global::System.Runtime.InteropServices;

public class ContactPointInstance : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ContactPointInstance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ContactPointInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose, so an undisposed owning instance still calls delete_ContactPointInstance when
  /// collected.
  /// </summary>
  ~ContactPointInstance() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the delete and the handle is zeroed after it, so a repeated Dispose
  /// cannot delete twice. The lock serializes concurrent calls.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ContactPointInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ContactPointInstance() : this(telvaVoPINVOKE.new_ContactPointInstance__SWIG_0(), true) {
  }

  /// <summary>
  /// Both conversion constructors check the pending-exception slot after native construction, so a
  /// failed conversion from other throws here. By that point the wrapper already exists with
  /// ownership on.
  /// </summary>
  public ContactPointInstance(SWIGTYPE_p_agxData__EntityInstance other) : this(telvaVoPINVOKE.new_ContactPointInstance__SWIG_1(SWIGTYPE_p_agxData__EntityInstance.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointInstance(EntityPtr other) : this(telvaVoPINVOKE.new_ContactPointInstance__SWIG_2(EntityPtr.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vec3 has ownership off, so disposing it leaves the point in the native data. Vec3
  /// versus Vec3f follows the Real and Real32 arrays in ContactPointData.
  /// </summary>
  public Vec3 point() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointInstance_point__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointInstance_normal__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f tangentU() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointInstance_tangentU__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f tangentV() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointInstance_tangentV__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Scalars come back as pointer wrappers rather than plain numbers, so reading the value needs
  /// the helper type.
  /// </summary>
  public SWIGTYPE_p_double depth() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ContactPointInstance_depth__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3f velocity() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.ContactPointInstance_velocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 localForce() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ContactPointInstance_localForce__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(telvaVoPINVOKE.ContactPointInstance_enabled__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ContactPointInstance_faceIndex1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(telvaVoPINVOKE.ContactPointInstance_faceIndex2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature1() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(telvaVoPINVOKE.ContactPointInstance_faceFeature1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature2() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(telvaVoPINVOKE.ContactPointInstance_faceFeature2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double area() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(telvaVoPINVOKE.ContactPointInstance_area__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
