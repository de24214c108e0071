using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/**
A material manager that preserves a set of materials and contact materials. The contact material
of a material pair determines if a contact will generate a friction model or not. Contact material
can also set physical parameters such as restitution.
\sa agx::ContactMaterial agx::Material
*/
public class MaterialManager : agx.Component {
  /// <summary>
  /// Same role as in EventManager. This is zeroed on dispose so that repeated Dispose calls are
  /// harmless.
  /// </summary>
  private HandleRef swigCPtr;

  internal MaterialManager(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MaterialManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MaterialManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer makes sure a wrapper that was never disposed still frees the native manager it
  /// owns.
  /// </summary>
  ~MaterialManager() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the native object is freed at most once, even
        // from both Dispose and the finalizer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_MaterialManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side is released, the finalizer would have nothing left to do.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

/**
Calculates a contact material based on friction model, operation modes etc. This depends on the
registered python callback in agx::MaterialManager::setCalculateContactMaterialCallback.
The contact material must be registered in the material manager before running this function.
\param contactMaterial - the contact material to process
*/
  public static void calculateContactMaterial(agx.ContactMaterial contactMaterial) {
    // This is static and takes no manager handle. Only the contact material is passed on.
    agxSDKSWIGPINVOKE.MaterialManager_calculateContactMaterial(agx.ContactMaterial.getCPtr(contactMaterial));
  }

  /// <summary>
  /// The wrapper owns the manager it creates, and it is deleted on Dispose or finalization.
  /// </summary>
  public MaterialManager() : this(agxSDKSWIGPINVOKE.new_MaterialManager(), true) {
  }

/**
Add a material to the material manager.
\param material - the material to add
\return true if the material was added, otherwise false
*/
  public bool add(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_add__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    return ret;
  }

/**
Add a contact material to the material manager.
\param contactMaterial - the contact material to add
\return true if the material was added, otherwise false
*/
  public bool add(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_add__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

/**
Remove a material from the material manager.
\param material - the material to remove
\return true if the material was removed, otherwise false
*/
  public bool remove(agx.Material material) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_remove__SWIG_0(swigCPtr, agx.Material.getCPtr(material));
    return ret;
  }

/**
Remove a contact material from the material manager.
\param contactMaterial - the contact material to remove
\return true if the material was removed, otherwise false
*/
  public bool remove(agx.ContactMaterial contactMaterial) {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_remove__SWIG_1(swigCPtr, agx.ContactMaterial.getCPtr(contactMaterial));
    return ret;
  }

/**
Find or create a contact material between two materials.
\param material1 - first material
\param material2 - second material
\return the contact material preserved by the material manager between the materials, if none is found then one is created.
*/
  public agx.ContactMaterial getOrCreateContactMaterial(agx.Material material1, agx.Material material2) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_0(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
    // The returned wrapper does not own the contact material, which the manager keeps. A zero
    // pointer gives null.
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

/**
Find a contact material between two materials.
\param material1 - first material
\param material2 - second material
\return the contact material preserved by the material manager between the materials, if none is found a null pointer is returned.
*/
  public agx.ContactMaterial getContactMaterial(agx.Material material1, agx.Material material2) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getContactMaterial(swigCPtr, agx.Material.getCPtr(material1), agx.Material.getCPtr(material2));
    // A null result means no contact material exists for the pair. One is not created here.
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

  public agx.Material getMaterial(string name) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getMaterial__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    // An unknown name gives null. A native error is thrown only after the wrapper is built.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Material getDefaultMaterial() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getDefaultMaterial(swigCPtr);
    // The wrapper does not own the material, so disposing it leaves the native material in place.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    return ret;
  }

  public bool hasMaterialsWithContactReduction() {
    bool ret = agxSDKSWIGPINVOKE.MaterialManager_hasMaterialsWithContactReduction(swigCPtr);
    return ret;
  }

  public agx.ContactMaterial getOrCreateContactMaterial(agxCollide.GeometryContact geometryContact) {
    // Same as the material-pair overload, but the pair is given as a geometry contact. The
    // returned wrapper does not own the result.
    IntPtr cPtr = agxSDKSWIGPINVOKE.MaterialManager_getOrCreateContactMaterial__SWIG_1(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact));
    agx.ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new agx.ContactMaterial(cPtr, false);
    return ret;
  }

}

}
