namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The SurfaceMaterial class describes the surface properties of a geometry.
/// The properties in this special material always overrides the surface
/// material properties of a connected bulk material.<br/>
///
/// If no suface material is given when a contact material is created, the
/// values from the geometries' bulk materials will be used.
/// </summary>
public class SurfaceMaterial : Referenced {
  /// <summary>
  /// Native pointer for this exact type, kept apart from the upcast pointer handed to the base
  /// class so native calls receive the right address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is false this wrapper only borrows the native object and Dispose will not
  /// release it.
  /// </summary>
  public SurfaceMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SurfaceMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(SurfaceMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

   /// <summary>
   /// Clearing swigCMemOwn before releasing makes a second Dispose, or a later finalizer, a no-op
   /// for the native object.
   /// </summary>
   public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation during unreference is swallowed so disposal still reaches
            // SuppressFinalize and the base Dispose.
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced objects cannot be deleted from managed code; ownership is dropped first
          // so this throws once only.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }

      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>Constructs a SurfaceMaterial object</summary>
  public SurfaceMaterial() : this(agxSWIGPINVOKE.new_SurfaceMaterial(), true) {
  }

  /// <summary>
  /// Sets the surface roughness.<br/>
  /// </summary>
  public void setRoughness(double roughness) {
    agxSWIGPINVOKE.SurfaceMaterial_setRoughness(swigCPtr, roughness);
  }

  /// <summary>Returns the surface roughness.</summary>
  public double getRoughness() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getRoughness(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets arguments that control adhesive forces.
  /// </summary>
  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    agxSWIGPINVOKE.SurfaceMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
  }

  /// <summary>
  /// Returns the constant part of the adhesive force that is applied over the
  /// contact area.
  /// </summary>
  public double getAdhesion() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getAdhesion(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the distance that adhesive forces should traverse at the boundary
  /// of contact before lapsing.
  /// </summary>
  public double getAdhesiveOverlap() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getAdhesiveOverlap(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Set a contact viscosity that acts across the contact area.
  /// </summary>
  public void setViscosity(double viscosity) {
    agxSWIGPINVOKE.SurfaceMaterial_setViscosity(swigCPtr, viscosity);
  }

  /// <summary>
  /// Get the contact viscosity for the contact area.
  /// </summary>
  public double getViscosity() {
    double ret = agxSWIGPINVOKE.SurfaceMaterial_getViscosity(swigCPtr);
    return ret;
  }

  public bool getFrictionEnabled() {
    bool ret = agxSWIGPINVOKE.SurfaceMaterial_getFrictionEnabled(swigCPtr);
    return ret;
  }

  public void setFrictionEnabled(bool flag) {
    agxSWIGPINVOKE.SurfaceMaterial_setFrictionEnabled(swigCPtr, flag);
  }

  public bool isDirty() {
    bool ret = agxSWIGPINVOKE.SurfaceMaterial_isDirty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes its values from copy_material; a null argument becomes a zero handle passed to native
  /// code.
  /// </summary>
  public void copy(SurfaceMaterial copy_material) {
    agxSWIGPINVOKE.SurfaceMaterial_copy(swigCPtr, SurfaceMaterial.getCPtr(copy_material));
  }
}

}
