/*
 * Wraps a native geometry-contact object behind a handle and forwards every call through P/Invoke
 * functions on agxCollideSWIGPINVOKE. The swigCMemOwn flag decides whether Dispose or the
 * finalizer deletes the native object, and both public constructors create owned instances.
 * Returned Geometry, RigidBody, ContactMaterial and ContactPointVector wrappers do not own what
 * they point to, while Vec3f and GeometryPair results are wrapped as owning. Calls that can raise
 * a native error check for a pending exception right after the call and rethrow it in managed
 * code.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class GeometryContact : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call. It is reset to a
  /// zero handle after disposal, so any later Dispose does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete runs, so a second Dispose or the finalizer cannot delete the
  /// same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal GeometryContact(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing, so null can be passed straight to
  /// native functions.
  /// </summary>
  internal static HandleRef getCPtr(GeometryContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GeometryContact() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops an explicit Dispose and another thread's Dispose from both
    // passing the handle check at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper deletes the native object. A non-owning one just drops its
          // handle.
          agxCollideSWIGPINVOKE.delete_GeometryContact(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the handle is released there is nothing left to finalize, so the finalizer is
      // skipped.
      GC.SuppressFinalize(this);
    }
  }

  public GeometryContact() : this(agxCollideSWIGPINVOKE.new_GeometryContact__SWIG_0(), true) {
  }

  public GeometryContact(SWIGTYPE_p_agx__Physics__GeometryContactPtr contact) : this(agxCollideSWIGPINVOKE.new_GeometryContact__SWIG_1(SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(contact)), true) {
    // The native constructor may have reported an error. Throwing here surfaces it instead of
    // leaving a half-built wrapper in use.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxCollideSWIGPINVOKE.GeometryContact_clear(swigCPtr);
  }

  public agx.Vec3f calculateRelativeVelocity(uint pointIndex) {
    // The native result is wrapped with ownership, so disposing the returned Vec3f frees its
    // native storage.
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.GeometryContact_calculateRelativeVelocity__SWIG_0(swigCPtr, pointIndex), true);
    return ret;
  }

  public agx.Vec3f calculateRelativeVelocity() {
    agx.Vec3f ret = new agx.Vec3f(agxCollideSWIGPINVOKE.GeometryContact_calculateRelativeVelocity__SWIG_1(swigCPtr), true);
    return ret;
  }

  public static bool calculateSurfaceVelocity(Geometry geometry1, Geometry geometry2, SWIGTYPE_p_LocalContactPoint p) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_calculateSurfaceVelocity__SWIG_0(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2), SWIGTYPE_p_LocalContactPoint.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool calculateSurfaceVelocity(Geometry geometry1, Geometry geometry2, ContactPoint p) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_calculateSurfaceVelocity__SWIG_1(Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2), ContactPoint.getCPtr(p));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Geometry geometry(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_geometry__SWIG_0(swigCPtr, ith);
    // A zero pointer becomes null. A non-zero pointer is wrapped without ownership, so disposing
    // the result leaves the geometry alive.
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public agx.RigidBody rigidBody(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_rigidBody__SWIG_0(swigCPtr, ith);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public ContactPointVector points() {
    // Wrapped without ownership, so disposing the vector does not free the contact's points.
    ContactPointVector ret = new ContactPointVector(agxCollideSWIGPINVOKE.GeometryContact_points__SWIG_0(swigCPtr), false);
    return ret;
  }

  public IntPtr getCustomData() {
    // The pointer passes through unchanged, and this wrapper never interprets or frees it.
    return agxCollideSWIGPINVOKE.GeometryContact_getCustomData__SWIG_0(swigCPtr);
  }

  public void setCustomData(IntPtr customData) {
    agxCollideSWIGPINVOKE.GeometryContact_setCustomData(swigCPtr, customData);
  }

  public agx.ContactMaterial getMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_getMaterial__SWIG_0(swigCPtr);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

  public agx.ContactMaterial getMaterial(bool arg0) {
    // Calls a different native overload than the parameterless getMaterial, passing the flag
    // straight through.
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContact_getMaterial__SWIG_2(swigCPtr, arg0);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

  public byte state() {
    // Returned as a raw byte, not as ContactState, so callers cast it before comparing.
    byte ret = agxCollideSWIGPINVOKE.GeometryContact_state(swigCPtr);
    return ret;
  }

  public void removeContactPoint(ContactPoint point) {
    agxCollideSWIGPINVOKE.GeometryContact_removeContactPoint(swigCPtr, ContactPoint.getCPtr(point));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setEnable(swigCPtr, flag);
  }

  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_isEnabled(swigCPtr);
    return ret;
  }

  public void setGeometry(uint ith, Geometry geom) {
    agxCollideSWIGPINVOKE.GeometryContact_setGeometry(swigCPtr, ith, Geometry.getCPtr(geom));
  }

  public void markForRemoval(bool immediately) {
    agxCollideSWIGPINVOKE.GeometryContact_markForRemoval(swigCPtr, immediately);
  }

  public bool shouldBeCalled() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_shouldBeCalled(swigCPtr);
    return ret;
  }

  public void setMaterial(agx.ContactMaterial material) {
    agxCollideSWIGPINVOKE.GeometryContact_setMaterial(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public void setHasSurfaceVelocity(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setHasSurfaceVelocity(swigCPtr, flag);
  }

  public GeometryPair getGeometryPair() {
    // Wrapped with ownership, so the caller should dispose the returned pair.
    GeometryPair ret = new GeometryPair(agxCollideSWIGPINVOKE.GeometryContact_getGeometryPair(swigCPtr), true);
    return ret;
  }

  public void setHasInternalMaterial(bool flag) {
    agxCollideSWIGPINVOKE.GeometryContact_setHasInternalMaterial(swigCPtr, flag);
  }

  public bool getHasInternalMaterial() {
    bool ret = agxCollideSWIGPINVOKE.GeometryContact_getHasInternalMaterial(swigCPtr);
    return ret;
  }

  public void setState(byte state) {
    agxCollideSWIGPINVOKE.GeometryContact_setState(swigCPtr, state);
  }

  /// <summary>
  /// Implicit numbering gives NO_CONTACT = 0, IMPACT_STATE = 1, CONTACT_STATE = 2 and
  /// SEPARATION_STATE = 3.
  /// </summary>
  public enum ContactState {
    NO_CONTACT = 0,
    IMPACT_STATE,
    CONTACT_STATE,
    SEPARATION_STATE
  }

}

}
