/*
 * Wraps a native mass-properties object that holds mass and inertia tensor, together with their
 * inverse, effective and coefficient-scaled forms. Setters forward a value, and in some overloads
 * an autoGenerate flag, to the native side and return its success flag. Getters wrap the returned
 * native memory in one of two ways: as owned copies (true) or as views the wrapper does not own
 * (false). The class has a finalizer that calls Dispose. For native objects that are not reference
 * counted, it deletes the native memory directly.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class MassProperties : Serializable {
  private HandleRef swigCPtr;

  public MassProperties(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.MassProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MassProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer shares Dispose with explicit disposal; clearing swigCMemOwn before release keeps
  /// the native object from being freed twice.
  /// </summary>
  ~MassProperties() {
    Dispose();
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
        // Unlike LockJoint and Material, a non-referenced object owned here is deleted directly
        // instead of causing an exception.
        agxSWIGPINVOKE.delete_MassProperties(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// autoGenerate is forwarded as given; the overload without it calls a separate native entry, so
  /// its default is decided natively.
  /// </summary>
  public bool setMass(double m, bool autoGenerate) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMass__SWIG_0(swigCPtr, m, autoGenerate);
    return ret;
  }

  public bool setMass(double m) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMass__SWIG_1(swigCPtr, m);
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.MassProperties_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.MassProperties_getInvMass(swigCPtr);
    return ret;
  }

  public bool setInertiaTensor(SPDMatrix3x3 m, bool autoGenerate) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(m), autoGenerate);
    // The native side may record an error, for example for a bad matrix argument; it is rethrown
    // here before the flag is returned.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(SPDMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(Vec3 inertiaDiagonal, bool autoGenerate) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_2(swigCPtr, Vec3.getCPtr(inertiaDiagonal), autoGenerate);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setInertiaTensor(Vec3 inertiaDiagonal) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensor__SWIG_3(swigCPtr, Vec3.getCPtr(inertiaDiagonal));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getInvMassVector() {
    // true: the vector is a fresh native copy owned by the returned wrapper, not a view into this
    // object.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getInvMassVector(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getInvMassMatrix() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getInvMassMatrix(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getInertiaTensor() {
    // false: the returned matrix wraps a pointer it does not own, so it depends on this
    // MassProperties staying alive.
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getInertiaTensor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Bit flags: MASS 1, CM_OFFSET 2, INERTIA 4, so AUTO_GENERATE_ALL is 7. The mask methods take
  /// uint, so a caller casts: (uint)(MASS | INERTIA) gives 5.
  /// </summary>
  public enum AutoGenerateFlags {
    MASS = 1 << 0,
    CM_OFFSET = 1 << 1,
    INERTIA = 1 << 2,
    AUTO_GENERATE_ALL = MASS | CM_OFFSET | INERTIA
  }

  /// <summary>
  /// The mask is passed through unchecked; bits outside the three flags are sent on to the native
  /// side as given.
  /// </summary>
  public void setAutoGenerateMask(uint mask) {
    agxSWIGPINVOKE.MassProperties_setAutoGenerateMask(swigCPtr, mask);
  }

  public uint getAutoGenerateMask() {
    uint ret = agxSWIGPINVOKE.MassProperties_getAutoGenerateMask(swigCPtr);
    return ret;
  }

  public Vec3 getPrincipalInertiae() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getPrincipalInertiae(swigCPtr), true);
    return ret;
  }

  public bool setMassCoefficients(Vec3 coefficients) {
    bool ret = agxSWIGPINVOKE.MassProperties_setMassCoefficients(swigCPtr, Vec3.getCPtr(coefficients));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getMassCoefficients() {
    // Coefficient and effective getters return non-owning views, while the inverse forms such as
    // getEffectiveInvMassVector return owned copies.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getMassCoefficients(swigCPtr), false);
    return ret;
  }

  public Vec3 getEffectiveMass() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getEffectiveMass(swigCPtr), false);
    return ret;
  }

  public bool setInertiaTensorCoefficients(Vec3 coefficients) {
    bool ret = agxSWIGPINVOKE.MassProperties_setInertiaTensorCoefficients(swigCPtr, Vec3.getCPtr(coefficients));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getInertiaTensorCoefficients() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getInertiaTensorCoefficients(swigCPtr), false);
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInertiaTensor() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getEffectiveInertiaTensor(swigCPtr), false);
    return ret;
  }

  public Vec3 getEffectiveInvMassVector() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getEffectiveInvMassVector(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInvMassMatrix() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.MassProperties_getEffectiveInvMassMatrix(swigCPtr), true);
    return ret;
  }

  public void setEffectiveMassTransformDiagonal(Vec3 effectiveMassTransformDiagonal) {
    agxSWIGPINVOKE.MassProperties_setEffectiveMassTransformDiagonal(swigCPtr, Vec3.getCPtr(effectiveMassTransformDiagonal));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getEffectiveMassTransformDiagonal() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.MassProperties_getEffectiveMassTransformDiagonal(swigCPtr), false);
    return ret;
  }

  public MassProperties Assign(MassProperties copy) {
    // The assignment happens natively, and its result is wrapped without ownership; disposing the
    // returned wrapper does not release the native object.
    MassProperties ret = new MassProperties(agxSWIGPINVOKE.MassProperties_Assign(swigCPtr, MassProperties.getCPtr(copy)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3x3 calculateOffsetTensor(Matrix3x3 matrix, Vec3 v, double mass) {
    // Static and instance-free; the resulting matrix is returned as an owned copy, and native
    // errors surface as exceptions after the call.
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.MassProperties_calculateOffsetTensor(Matrix3x3.getCPtr(matrix), Vec3.getCPtr(v), mass), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValues() {
    agxSWIGPINVOKE.MassProperties_setDefaultValues(swigCPtr);
  }

}

}
