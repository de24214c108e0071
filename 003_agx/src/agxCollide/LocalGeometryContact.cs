/*
 * Wraps an unmanaged record that pairs two geometries, and optionally their rigid bodies, with a
 * contact material, three flags and a list of contact points. It is filled through the
 * constructors or init, the per-slot setters and addPoint. It is read back through accessors that
 * return non-owning wrappers, or null where the unmanaged side returns a zero pointer. Release
 * follows the same ownership flag and Dispose rules as the point wrapper.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Collection of a temporary collision structures, to be sent from an on-the-fly collision detector,
/// to a on-the-fly solver. Not DoubleBufferable or Referenced (so life-time will be scoped to a single step)
/// </summary>
public class LocalGeometryContact : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public LocalGeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LocalGeometryContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LocalGeometryContact() {
    Dispose();
  }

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
          agxCollideSWIGPINVOKE.delete_LocalGeometryContact(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LocalGeometryContact() : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_0(), true) {
  }

  /// <summary>
  /// Null geometries or bodies reach the unmanaged constructor as zero pointers via getCPtr. Unlike
  /// the point constructors, no pending-exception check follows these calls.
  /// </summary>
  public LocalGeometryContact(Geometry g1, Geometry g2) : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_1(Geometry.getCPtr(g1), Geometry.getCPtr(g2)), true) {
  }

  public LocalGeometryContact(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2) : this(agxCollideSWIGPINVOKE.new_LocalGeometryContact__SWIG_2(Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2)), true) {
  }

  /// <summary>
  /// The init overloads take the same arguments as the matching constructors but apply them to an
  /// existing instance.
  /// </summary>
  public void init(Geometry g1, Geometry g2) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_init__SWIG_0(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
  }

  public void init(Geometry g1, Geometry g2, agx.RigidBody b1, agx.RigidBody b2) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_init__SWIG_1(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), agx.RigidBody.getCPtr(b1), agx.RigidBody.getCPtr(b2));
  }

  /// <summary>
  /// ith is passed straight to the unmanaged call; this wrapper does no range check on it.
  /// </summary>
  public void setGeometry(uint ith, Geometry geom) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setGeometry(swigCPtr, ith, Geometry.getCPtr(geom));
  }

  public void setRigidBody(uint ith, agx.RigidBody body) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setRigidBody(swigCPtr, ith, agx.RigidBody.getCPtr(body));
  }

  public void setContactMaterial(agx.ContactMaterial material) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setContactMaterial(swigCPtr, agx.ContactMaterial.getCPtr(material));
  }

  public void setHasInternalMaterial(bool hasInternalMaterial) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setHasInternalMaterial(swigCPtr, hasInternalMaterial);
  }

  public void setSolveImpact(bool solveImpact) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setSolveImpact(swigCPtr, solveImpact);
  }

  public void setHasSurfaceVelocity(bool hasSurfaceVelocity) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_setHasSurfaceVelocity(swigCPtr, hasSurfaceVelocity);
  }

  /// <summary>
  /// The point's pointer is handed to the unmanaged side, and any error recorded there is rethrown
  /// as a managed exception.
  /// </summary>
  public void addPoint(LocalContactPoint point) {
    agxCollideSWIGPINVOKE.LocalGeometryContact_addPoint(swigCPtr, LocalContactPoint.getCPtr(point));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a vector wrapper created with ownership false, so disposing it leaves this contact's
  /// point list in place.
  /// </summary>
  public LocalContactPointVector points() {
    LocalContactPointVector ret = new LocalContactPointVector(agxCollideSWIGPINVOKE.LocalGeometryContact_points__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer comes back as null; otherwise the Geometry wrapper does not own the pointer,
  /// and disposing it releases nothing.
  /// </summary>
  public Geometry geometry(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_geometry__SWIG_0(swigCPtr, ith);
    Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
    return ret;
  }

  public agx.RigidBody rigidBody(uint ith) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_rigidBody__SWIG_0(swigCPtr, ith);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agx.ContactMaterial material() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContact_material__SWIG_0(swigCPtr);
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper to the stored flag instead of a bool; the two getters
  /// below do the same.
  /// </summary>
  public SWIGTYPE_p_bool hasInternalMaterial() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalGeometryContact_hasInternalMaterial__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_bool getSolveImpact() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalGeometryContact_getSolveImpact__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_bool getHasSurfaceVelocity() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxCollideSWIGPINVOKE.LocalGeometryContact_getHasSurfaceVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}
