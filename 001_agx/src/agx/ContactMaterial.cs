/*
 * Wraps a native contact material built from two Material objects. Every getter and setter is
 * forwarded through agxSWIGPINVOKE using the handle kept in swigCPtr. Wrappers made by the public
 * constructors own their native object and delete it in Dispose; wrappers built internally with
 * ownership off only point at it. Enum arguments travel as ints. Getters that return other wrapped
 * objects build a fresh non-owning wrapper on each call, or return null when the native side hands
 * back a zero pointer.
 */
namespace agx {

using global::System;
using global::System.Runtime.InteropServices;

public class ContactMaterial : agx.Referenced {
  /// <summary>
  /// Handle to the native object as this type. The base class holds its own upcast handle, so
  /// Dispose zeroes this one first and then calls base.Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after ContactMaterial_SWIGUpcast, while swigCPtr keeps the
  /// pointer as given for the ContactMaterial calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal ContactMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(ContactMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose, so an owning wrapper that was never disposed still deletes its native
  /// object when it is collected.
  /// </summary>
  ~ContactMaterial() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the flag and handle consistent between an explicit Dispose and the finalizer.
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second call
  /// skips straight to SuppressFinalize and the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ContactMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The public constructors always pass ownership true. A null Material reaches the native
  /// constructor as a zero handle through getCPtr.
  /// </summary>
  public ContactMaterial(Material m1, Material m2, bool arg2) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_0(Material.getCPtr(m1), Material.getCPtr(m2), arg2), true) {
  }

  public ContactMaterial(Material m1, Material m2) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_1(Material.getCPtr(m1), Material.getCPtr(m2)), true) {
  }

  /// <summary>
  /// The new wrapper owns its own native result, independently of other.
  /// </summary>
  public ContactMaterial(ContactMaterial other, bool arg1) : this(agxSWIGPINVOKE.new_ContactMaterial__SWIG_2(ContactMaterial.getCPtr(other), arg1), true) {
  }

  public void setRestitution(double restitution) {
    agxSWIGPINVOKE.ContactMaterial_setRestitution(swigCPtr, restitution);
  }

  /// <summary>
  /// The axis is sent as its int value (PRIMARY_DIRECTION 0, SECONDARY_DIRECTION 1,
  /// BOTH_PRIMARY_AND_SECONDARY 2). The one-argument overload calls a separate entry point with no
  /// axis.
  /// </summary>
  public void setFrictionCoefficient(double friction, ContactMaterial.FrictionDirection axis) {
    agxSWIGPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_0(swigCPtr, friction, (int)axis);
  }

  public void setFrictionCoefficient(double friction) {
    agxSWIGPINVOKE.ContactMaterial_setFrictionCoefficient__SWIG_1(swigCPtr, friction);
  }

  public void setSurfaceViscosity(double viscosity, ContactMaterial.FrictionDirection axis) {
    agxSWIGPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_0(swigCPtr, viscosity, (int)axis);
  }

  public void setSurfaceViscosity(double viscosity) {
    agxSWIGPINVOKE.ContactMaterial_setSurfaceViscosity__SWIG_1(swigCPtr, viscosity);
  }

  public void setAdhesion(double adhesion, double adhesiveOverlap) {
    agxSWIGPINVOKE.ContactMaterial_setAdhesion(swigCPtr, adhesion, adhesiveOverlap);
  }

  public double getAdhesion() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getAdhesion(swigCPtr);
    return ret;
  }

  public double getAdhesiveOverlap() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getAdhesiveOverlap(swigCPtr);
    return ret;
  }

  public double getRestitution() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRestitution(swigCPtr);
    return ret;
  }

  public double getFrictionCoefficient(ContactMaterial.FrictionDirection axis) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_0(swigCPtr, (int)axis);
    return ret;
  }

  public double getFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getFrictionCoefficient__SWIG_1(swigCPtr);
    return ret;
  }

  public double getSurfaceViscosity(ContactMaterial.FrictionDirection axis) {
    double ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_0(swigCPtr, (int)axis);
    return ret;
  }

  public double getSurfaceViscosity() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceViscosity__SWIG_1(swigCPtr);
    return ret;
  }

  public double getWireFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getWireFrictionCoefficient(swigCPtr);
    return ret;
  }

  public void setWireFrictionCoefficient(double coeff) {
    agxSWIGPINVOKE.ContactMaterial_setWireFrictionCoefficient(swigCPtr, coeff);
  }

  public double getKinematicContactNodeVelocityScale() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getKinematicContactNodeVelocityScale(swigCPtr);
    return ret;
  }

  public void setKinematicContactNodeVelocityScale(double scaler) {
    agxSWIGPINVOKE.ContactMaterial_setKinematicContactNodeVelocityScale(swigCPtr, scaler);
  }

  public bool getSurfaceFrictionEnabled() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_getSurfaceFrictionEnabled(swigCPtr);
    return ret;
  }

  public void setEnableSurfaceFriction(bool flag) {
    agxSWIGPINVOKE.ContactMaterial_setEnableSurfaceFriction(swigCPtr, flag);
  }

  public void setYoungsModulus(double youngsModulus) {
    agxSWIGPINVOKE.ContactMaterial_setYoungsModulus(swigCPtr, youngsModulus);
  }

  public double getYoungsModulus() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getYoungsModulus(swigCPtr);
    return ret;
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ContactMaterial_setDamping(swigCPtr, damping);
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getDamping(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Ownership is off, so disposing the returned wrapper does not delete the model held here. Two
  /// calls give two distinct wrapper objects.
  /// </summary>
  public FrictionModel getFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getFrictionModel__SWIG_0(swigCPtr);
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    return ret;
  }

  public void setFrictionModel(FrictionModel frictionModel) {
    agxSWIGPINVOKE.ContactMaterial_setFrictionModel(swigCPtr, FrictionModel.getCPtr(frictionModel));
  }

  /// <summary>
  /// Uses the same non-owning wrapping as getFrictionModel, with null for a zero pointer.
  /// </summary>
  public Material getMaterial1() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getMaterial1(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public Material getMaterial2() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactMaterial_getMaterial2(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    return ret;
  }

  public bool isExplicit() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_isExplicit(swigCPtr);
    return ret;
  }

  public void setContactReductionMode(ContactMaterial.ContactReductionMode mode) {
    agxSWIGPINVOKE.ContactMaterial_setContactReductionMode(swigCPtr, (int)mode);
  }

  public ContactMaterial.ContactReductionMode getContactReductionMode() {
    // The native int is cast to the enum without a range check, so a value outside 0..2 becomes an
    // unnamed enum value.
    ContactMaterial.ContactReductionMode ret = (ContactMaterial.ContactReductionMode)agxSWIGPINVOKE.ContactMaterial_getContactReductionMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The byte type limits the value to 0..255 on the managed side.
  /// </summary>
  public void setContactReductionBinResolution(byte binResolution) {
    agxSWIGPINVOKE.ContactMaterial_setContactReductionBinResolution(swigCPtr, binResolution);
  }

  public byte getContactReductionBinResolution() {
    byte ret = agxSWIGPINVOKE.ContactMaterial_getContactReductionBinResolution(swigCPtr);
    return ret;
  }

  public void setUseContactAreaApproach(bool useContactAreaApproach) {
    agxSWIGPINVOKE.ContactMaterial_setUseContactAreaApproach(swigCPtr, useContactAreaApproach);
  }

  public bool getUseContactAreaApproach() {
    bool ret = agxSWIGPINVOKE.ContactMaterial_getUseContactAreaApproach(swigCPtr);
    return ret;
  }

  public void setRollingResistanceCoefficient(double rollingCoefficient) {
    agxSWIGPINVOKE.ContactMaterial_setRollingResistanceCoefficient(swigCPtr, rollingCoefficient);
  }

  public void setTwistingResistanceCoefficient(double twistingCoefficient) {
    agxSWIGPINVOKE.ContactMaterial_setTwistingResistanceCoefficient(swigCPtr, twistingCoefficient);
  }

  public double getRollingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRollingResistanceCoefficient(swigCPtr);
    return ret;
  }

  public double getTwistingResistanceCoefficient() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTwistingResistanceCoefficient(swigCPtr);
    return ret;
  }

  public void setRollingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterial_setRollingResistanceCompliance(swigCPtr, compliance);
  }

  public void setTwistingResistanceCompliance(double compliance) {
    agxSWIGPINVOKE.ContactMaterial_setTwistingResistanceCompliance(swigCPtr, compliance);
  }

  public double getRollingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getRollingResistanceCompliance(swigCPtr);
    return ret;
  }

  public double getTwistingResistanceCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getTwistingResistanceCompliance(swigCPtr);
    return ret;
  }

  public void setImpactCompliance(double impactCompliance) {
    agxSWIGPINVOKE.ContactMaterial_setImpactCompliance(swigCPtr, impactCompliance);
  }

  public double getImpactCompliance() {
    double ret = agxSWIGPINVOKE.ContactMaterial_getImpactCompliance(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // Unlike the other object getters, this wraps the result with ownership on, so the returned
    // Uuid wrapper is responsible for releasing it.
    Uuid ret = new Uuid(agxSWIGPINVOKE.ContactMaterial_getUuid(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// These values must match the native enum, since they are passed and read back as raw ints.
  /// </summary>
  public enum ContactReductionMode {
    REDUCE_NONE = 0,
    REDUCE_GEOMETRY = 1,
    REDUCE_ALL = 2
  }

  public enum FrictionDirection {
    PRIMARY_DIRECTION = 0,
    SECONDARY_DIRECTION = 1,
    BOTH_PRIMARY_AND_SECONDARY = 2
  }

}

}
