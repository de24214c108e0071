/*
 * Wraps a native material that groups surface, bulk and wire sub-materials under a name.
 * Constructors build the native object from a name and optional parent, from restitution and
 * friction, or from another material, and then rethrow any pending native error. The sub-material
 * getters and getDefaultMaterial return non-owning wrappers, or null for a zero pointer. Disposal
 * either drops a native reference or, for an owned object that is not reference counted, throws.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Material : Referenced {
  private HandleRef swigCPtr;

  public Material(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Material obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is cleared before throwing, so a repeated Dispose on the same wrapper goes no
        // further than this check.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passed to native code as its integer: SURFACE_FRICTION is 0 and POINT_FRICTION is 1.
  /// </summary>
  public enum FrictionType {
    SURFACE_FRICTION,
    POINT_FRICTION
  }

  /// <summary>
  /// parent may be null, in which case getCPtr sends a zero pointer.
  /// </summary>
  public Material(string name, Material parent) : this(agxSWIGPINVOKE.new_Material__SWIG_0(agxSWIG.StringToUtf8Bytes(name), Material.getCPtr(parent)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name) : this(agxSWIGPINVOKE.new_Material__SWIG_1(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Material(string name, double restitution, double friction) : this(agxSWIGPINVOKE.new_Material__SWIG_2(agxSWIG.StringToUtf8Bytes(name), restitution, friction), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from material, and this wrapper owns it.
  /// </summary>
  public Material(Material material) : this(agxSWIGPINVOKE.new_Material__SWIG_3(Material.getCPtr(material)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SurfaceMaterial getSurfaceMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getSurfaceMaterial__SWIG_0(swigCPtr);
    // Ownership false: disposing the returned wrapper leaves the sub-material to this material; a
    // zero pointer gives null.
    SurfaceMaterial ret = (cPtr == IntPtr.Zero) ? null : new SurfaceMaterial(cPtr, false);
    return ret;
  }

  public BulkMaterial getBulkMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getBulkMaterial__SWIG_0(swigCPtr);
    BulkMaterial ret = (cPtr == IntPtr.Zero) ? null : new BulkMaterial(cPtr, false);
    return ret;
  }

  public WireMaterial getWireMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getWireMaterial__SWIG_0(swigCPtr);
    WireMaterial ret = (cPtr == IntPtr.Zero) ? null : new WireMaterial(cPtr, false);
    return ret;
  }

  public string getName() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(cPtr);
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.Material_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionType(Material.FrictionType type) {
    agxSWIGPINVOKE.Material_setFrictionType(swigCPtr, (int)type);
  }

  public Material.FrictionType getFrictionType() {
    // The native integer is cast straight to the enum, so an unknown value yields an unnamed
    // FrictionType instead of an error.
    Material.FrictionType ret = (Material.FrictionType)agxSWIGPINVOKE.Material_getFrictionType(swigCPtr);
    return ret;
  }

  public static Material getDefaultMaterial() {
    IntPtr cPtr = agxSWIGPINVOKE.Material_getDefaultMaterial();
    // The shared default material is wrapped without ownership, so disposing the result does not
    // release it; a zero pointer gives null.
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public static void removeDefaultMaterial() {
    // This acts on the native default only; no managed wrapper is changed by the call.
    agxSWIGPINVOKE.Material_removeDefaultMaterial();
  }

  public bool isDirty() {
    bool ret = agxSWIGPINVOKE.Material_isDirty(swigCPtr);
    return ret;
  }

}

}
