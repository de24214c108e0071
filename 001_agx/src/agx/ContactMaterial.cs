namespace agx {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Wraps a native contact material that describes how two materials interact. swigCPtr keeps this
/// type's pointer, while the base class is handed the upcast pointer, so each level holds its own
/// view of the same native object.
/// </summary>
public class ContactMaterial : agx.Referenced {
  private HandleRef swigCPtr;

  internal ContactMaterial(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ContactMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
  /// failing here with a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ContactMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer releases an owned native object when Dispose was never called.
  /// </summary>
  ~ContactMaterial() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer
        // after an explicit Dispose, never deletes the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ContactMaterial(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so any later call through this wrapper
        // passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class releases its own upcast handle, and this runs inside the same lock after
      // this level's pointer is cleared.
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor passes true, so the wrapper owns the new native object and deletes it
  /// on Dispose.
  /// </summary>
  public ContactMaterial(Material m1, Material m2, bool arg2) : this(telvaVoPINVOKE.new_ContactMaterial__SWIG_0(Material.getCPtr(m1), Material.getCPtr(m2), arg2), true) {
  }

  public ContactMaterial(Material m1, Material m2) : this(telvaVoPINVOKE.new_ContactMaterial__SWIG_1(Material.getCPtr(m1), Material.getCPtr(m2)), true) {
  }

  /// <summary>
  /// A null other is passed on as a zero handle.
  /// </summary>
  public ContactMaterial(ContactMaterial other, bool arg1) : this(telvaVoPINVOKE.new_ContactMaterial__SWIG_2(ContactMaterial.getCPtr(other), arg1), true) {
  }

  public void setRestitution(double restitution) {
    telvaVoPINVOKE.ContactMaterial_setRestitution(swigCPtr, restitution);
  }

  /// <summary>
  /// The direction crosses the boundary as its int value, so the enum numbers below must match the
  /// native side.
  /// </summary>
  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection axis) {
    telvaVoPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)axis);
  }

  public void setFrictionCoefficient(double friction) {
    telvaVoPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection axis) {
    telvaVoPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)axis);
  }

  public void setSurfaceViscosity(double viscosity) {
    telvaVoPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    telvaVoPINVOKE.ContactMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
  }

  public double getAdhesion() {
    double ret = telvaVoPINVOKE.ContactMaterial_getAdhesion(swigCPtr);
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = telvaVoPINVOKE.ContactMaterial_getAdhesiveOverlap(swigCPtr);
    return ret;
  }

  public double getRestitution() {
    double ret = telvaVoPINVOKE.ContactMaterial_getRestitution(swigCPtr);
    return ret;
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection axis) {
    double ret = telvaVoPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_0(swigCPtr, (int)axis);
    return ret;
  }

  public double getFrictionCoefficient() {
    double ret = telvaVoPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_1(swigCPtr);
    return ret;
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection axis) {
    double ret = telvaVoPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_0(swigCPtr, (int)axis);
    return ret;
  }

  public double getSurfaceViscosity() {
    double ret = telvaVoPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_1(swigCPtr);
    return ret;
  }

  public double getWireFrictionCoefficient() {
    double ret = telvaVoPINVOKE.ContactMaterial_getWireFrictionCoefficient(swigCPtr);
    return ret;
  }

  public void setWireFrictionCoefficient(double coeff) {
    telvaVoPINVOKE.ContactMaterial_setWireFrictionCoefficient(swigCPtr, coeff);
  }

  public double getKinematicContactNodeVelocityScale() {
    double ret = telvaVoPINVOKE.ContactMaterial_getKinematicContactNodeVelocityScale(swigCPtr);
    return ret;
  }

  public void setKinematicContactNodeVelocityScale(double scaler) {
    telvaVoPINVOKE.ContactMaterial_setKinematicContactNodeVelocityScale(swigCPtr, scaler);
  }

  public bool getSurfaceFrictionEnabled() {
    bool ret = telvaVoPINVOKE.ContactMaterial_getSurfaceFrictionEnabled(swigCPtr);
    return ret;
  }

  public void setEnableSurfaceFriction(bool flag) {
    telvaVoPINVOKE.ContactMaterial_setEnableSurfaceFriction(swigCPtr, flag);
  }

  public void setYoungsModulus(double youngsModulus) {
    telvaVoPINVOKE.ContactMaterial_setYoungsModulus(swigCPtr, youngsModulus);
  }

  public double getYoungsModulus() {
    double ret = telvaVoPINVOKE.ContactMaterial_getYoungsModulus(swigCPtr);
    return ret;
  }

  public void setDamping(double damping) {
    telvaVoPINVOKE.ContactMaterial_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    double ret = telvaVoPINVOKE.ContactMaterial_getDamping(swigCPtr);
    return ret;
  }

  public FrictionModel getFrictionModel() {
    // A zero pointer means no model is set and yields null. Otherwise the wrapper is created
    // non-owning, so disposing it never deletes the model this material uses.
    IntPtr cPtr = telvaVoPINVOKE.ContactMaterial_getFrictionModel__SWIG_0(swigCPtr);
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    return ret;
  }

  public void setFrictionModel(FrictionModel frictionModel) {
    // A null model is passed on as a zero handle.
    telvaVoPINVOKE.ContactMaterial_setFrictionModel(swigCPtr, FrictionModel.getCPtr(frictionModel));
  }

  public Material getMaterial1() {
    // This is a non-owning view of the first material, and it is null when the native side returns
    // no material.
    IntPtr cPtr = telvaVoPINVOKE.ContactMaterial_getMaterial1(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public Material getMaterial2() {
    // This is a non-owning view of the second material, and it is null when the native side
    // returns no material.
    IntPtr cPtr = telvaVoPINVOKE.ContactMaterial_getMaterial2(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public bool isExplicit() {
    bool ret = telvaVoPINVOKE.ContactMaterial_isExplicit(swigCPtr);
    return ret;
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    telvaVoPINVOKE.ContactMaterial_setContactReductionMode(swigCPtr, (int)mode);
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    // Casting an int to an enum does no validation, so a native value outside the listed members
    // still comes through as an undefined mode.
    ContactMaterial.ContactReductionMode ret = (ContactMaterial.ContactReductionMode)telvaVoPINVOKE.ContactMaterial_getContactReductionMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The byte type limits the resolution to 0–255. No other range check happens on the managed
  /// side.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    telvaVoPINVOKE.ContactMaterial_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public byte getContactReductionBinResolution() {
    byte ret = telvaVoPINVOKE.ContactMaterial_getContactReductionBinResolution(swigCPtr);
    return ret;
  }

  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    telvaVoPINVOKE.ContactMaterial_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
  }

  public bool getUseContactAreaApproach() {
    bool ret = telvaVoPINVOKE.ContactMaterial_getUseContactAreaApproach(swigCPtr);
    return ret;
  }

  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    telvaVoPINVOKE.ContactMaterial_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    telvaVoPINVOKE.ContactMaterial_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
  }

  public double getRollingResistanceCoefficient() {
    double ret = telvaVoPINVOKE.ContactMaterial_getRollingResistanceCoefficient(swigCPtr);
    return ret;
  }

  public double getTwistingResistanceCoefficient() {
    double ret = telvaVoPINVOKE.ContactMaterial_getTwistingResistanceCoefficient(swigCPtr);
    return ret;
  }

  public void setRollingResistanceCompliance(double compliance) {
    telvaVoPINVOKE.ContactMaterial_setRollingResistanceCompliance(swigCPtr, compliance);
  }

  public void setTwistingResistanceCompliance(double compliance) {
    telvaVoPINVOKE.ContactMaterial_setTwistingResistanceCompliance(swigCPtr, compliance);
  }

  public double getRollingResistanceCompliance() {
    double ret = telvaVoPINVOKE.ContactMaterial_getRollingResistanceCompliance(swigCPtr);
    return ret;
  }

  public double getTwistingResistanceCompliance() {
    double ret = telvaVoPINVOKE.ContactMaterial_getTwistingResistanceCompliance(swigCPtr);
    return ret;
  }

  public void setImpactCompliance(double impactCompliance) {
    telvaVoPINVOKE.ContactMaterial_setImpactCompliance(swigCPtr, impactCompliance);
  }

  public double getImpactCompliance() {
    double ret = telvaVoPINVOKE.ContactMaterial_getImpactCompliance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These numbers cross the boundary as ints and must keep their values.
  /// </summary>
  public enum ContactReductionMode {
    REDUCE_NONE = 0,
    REDUCE_GEOMETRY = 1,
    REDUCE_ALL = 2
  }

  /// <summary>
  /// These numbers are sent to the native side as ints and must keep their values.
  /// </summary>
  public enum FrictionDirection {
    PRIMARY_DIRECTION = 0,
    SECONDARY_DIRECTION = 1,
    BOTH_PRIMARY_AND_SECONDARY = 2
  }

}

}
