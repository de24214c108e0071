/*
 * Wraps a native mass-properties object through a handle and forwards each call to telvaVoPINVOKE
 * with that handle. Setters send mass, inertia, coefficient and transform values. Getters either
 * read scalars directly or wrap returned native pointers in Vec3, SPDMatrix3x3 or Matrix3x3,
 * marking each wrapper as owning its pointer or not. Calls that take object arguments check for a
 * pending native exception afterwards and rethrow it. Dispose releases the native object at most
 * once and then hands off to the Serializable base.
 */
namespace agx {

public class MassProperties : Serializable {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base keeps its own handle to the
  /// upcast pointer. Dispose zeroes it, after which calls pass a null handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by MassProperties_SWIGUpcast, while this class stores
  /// the unconverted one. cMemoryOwn goes to the base and decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal MassProperties(global::System.IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.MassProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base version so callers get this class's own handle. A null object becomes a zero
  /// handle, which reaches native code as a null pointer.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(MassProperties obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~MassProperties() {
    Dispose();
  }

  /// <summary>
  /// Deletes only if this wrapper owns the memory. It clears the shared swigCMemOwn flag first, so
  /// a second call, the finalizer or the Serializable base Dispose does not delete again. The base
  /// then only zeroes its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_MassProperties(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void setMass(double m, bool autoGenerate) {
    telvaVoPINVOKE.MassProperties_setMass__SWIG_0(swigCPtr, m, autoGenerate);
  }

  public void setMass(double m) {
    telvaVoPINVOKE.MassProperties_setMass__SWIG_1(swigCPtr, m);
  }

  public double getMass() {
    double ret = telvaVoPINVOKE.MassProperties_getMass(swigCPtr);
    return ret;
  }

  public double getInvMass() {
    double ret = telvaVoPINVOKE.MassProperties_getInvMass(swigCPtr);
    return ret;
  }

  public void setInertiaTensor(SPDMatrix3x3 m, bool autoGenerate) {
    telvaVoPINVOKE.MassProperties_setInertiaTensor__SWIG_0(swigCPtr, SPDMatrix3x3.getCPtr(m), autoGenerate);
    // Native failures are recorded as pending rather than thrown across the boundary, and this
    // check rethrows them in managed code. The setMass overloads, which take no object argument,
    // skip it.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(SPDMatrix3x3 m) {
    telvaVoPINVOKE.MassProperties_setInertiaTensor__SWIG_1(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal, bool autoGenerate) {
    telvaVoPINVOKE.MassProperties_setInertiaTensor__SWIG_2(swigCPtr, Vec3.getCPtr(inertiaDiagonal), autoGenerate);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInertiaTensor(Vec3 inertiaDiagonal) {
    telvaVoPINVOKE.MassProperties_setInertiaTensor__SWIG_3(swigCPtr, Vec3.getCPtr(inertiaDiagonal));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getInvMassVector() {
    // Marked as owning the returned pointer, as are the other Inv getters and
    // getPrincipalInertiae.
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getInvMassVector(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getInvMassMatrix() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.MassProperties_getInvMassMatrix(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getInertiaTensor() {
    // Passes false as the ownership flag, as do getMassCoefficients, getEffectiveMass,
    // getInertiaTensorCoefficients, getEffectiveInertiaTensor and
    // getEffectiveMassTransformDiagonal. The returned wrapper therefore refers to a native value
    // it is not marked to own.
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.MassProperties_getInertiaTensor(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// mask is a bitwise combination of AutoGenerateFlags values cast to uint. For example, MASS |
  /// INERTIA is 1 + 4 = 5, which leaves CM_OFFSET unset.
  /// </summary>
  public void setAutoGenerateMask(uint mask) {
    telvaVoPINVOKE.MassProperties_setAutoGenerateMask(swigCPtr, mask);
  }

  public uint getAutoGenerateMask() {
    uint ret = telvaVoPINVOKE.MassProperties_getAutoGenerateMask(swigCPtr);
    return ret;
  }

  public Vec3 getPrincipalInertiae() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getPrincipalInertiae(swigCPtr), true);
    return ret;
  }

  public void setMassCoefficients(Vec3 coefficients) {
    telvaVoPINVOKE.MassProperties_setMassCoefficients(swigCPtr, Vec3.getCPtr(coefficients));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getMassCoefficients() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getMassCoefficients(swigCPtr), false);
    return ret;
  }

  public Vec3 getEffectiveMass() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getEffectiveMass(swigCPtr), false);
    return ret;
  }

  public void setInertiaTensorCoefficients(Vec3 coefficients) {
    telvaVoPINVOKE.MassProperties_setInertiaTensorCoefficients(swigCPtr, Vec3.getCPtr(coefficients));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getInertiaTensorCoefficients() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getInertiaTensorCoefficients(swigCPtr), false);
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInertiaTensor() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.MassProperties_getEffectiveInertiaTensor(swigCPtr), false);
    return ret;
  }

  public Vec3 getEffectiveInvMassVector() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getEffectiveInvMassVector(swigCPtr), true);
    return ret;
  }

  public SPDMatrix3x3 getEffectiveInvMassMatrix() {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.MassProperties_getEffectiveInvMassMatrix(swigCPtr), true);
    return ret;
  }

  public void setEffectiveMassTransformDiagonal(Vec3 effectiveMassTransformDiagonal) {
    telvaVoPINVOKE.MassProperties_setEffectiveMassTransformDiagonal(swigCPtr, Vec3.getCPtr(effectiveMassTransformDiagonal));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getEffectiveMassTransformDiagonal() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.MassProperties_getEffectiveMassTransformDiagonal(swigCPtr), false);
    return ret;
  }

  public MassProperties Assign(MassProperties copy) {
    // The returned wrapper is marked as not owning its pointer, so its Dispose deletes nothing.
    // The pending-exception check still runs after the call.
    MassProperties ret = new MassProperties(telvaVoPINVOKE.MassProperties_Assign(swigCPtr, MassProperties.getCPtr(copy)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix3x3 calculateOffsetTensor(Matrix3x3 matrix, Vec3 v, double mass) {
    // Static, so it takes no instance handle. The resulting Matrix3x3 wrapper is marked as owning
    // its pointer.
    Matrix3x3 ret = new Matrix3x3(telvaVoPINVOKE.MassProperties_calculateOffsetTensor(Matrix3x3.getCPtr(matrix), Vec3.getCPtr(v), mass), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValues() {
    telvaVoPINVOKE.MassProperties_setDefaultValues(swigCPtr);
  }

  /// <summary>
  /// Bit flags for setAutoGenerateMask and getAutoGenerateMask. AUTO_GENERATE_ALL is 1 | 2 | 4 = 7,
  /// with all three flags set.
  /// </summary>
  public enum AutoGenerateFlags {
    MASS = 1,
    CM_OFFSET = 2,
    INERTIA = 4,
    AUTO_GENERATE_ALL = 7
  }

}

}
