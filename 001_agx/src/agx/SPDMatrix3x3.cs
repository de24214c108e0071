/*
 * Wraps a native 3x3 matrix object reached through a HandleRef and forwards every construction,
 * query and arithmetic call to a telvaVoPINVOKE entry point. Ownership is tracked by swigCMemOwn:
 * constructors and value-returning operations such as inverse, Plus and Multiply take ownership of
 * the native object they get back, while Assign returns a non-owning wrapper. Dispose, run
 * explicitly or from the finalizer, deletes the native object only when owned and then zeroes the
 * handle. Calls that take another wrapper argument check SWIGPendingException afterwards and
 * rethrow any error the native side queued.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SPDMatrix3x3 : IDisposable {
  /// <summary>
  /// Handle to the native matrix; HandleRef keeps this wrapper reachable for the duration of a
  /// native call, and IntPtr.Zero marks a disposed wrapper.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native matrix; false for wrappers such as the one Assign
  /// returns.
  /// </summary>
  protected bool swigCMemOwn;

  internal SPDMatrix3x3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper becomes a zero handle, so null
  /// arguments reach native code as a null pointer instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(SPDMatrix3x3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so an owned native matrix is released even when the caller never disposed the
  /// wrapper.
  /// </summary>
  ~SPDMatrix3x3() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serialises Dispose calls on one object, so the owned native matrix is
    // deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later Dispose can reach the delete
          // a second time.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_SPDMatrix3x3(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls do nothing; other methods would still pass
        // the zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed once disposed, so the finalizer does not run Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  public SPDMatrix3x3() : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns a separate native matrix built from mat; a null mat is passed as a zero
  /// handle and any native error is rethrown after construction.
  /// </summary>
  public SPDMatrix3x3(SPDMatrix3x3 mat) : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_1(SPDMatrix3x3.getCPtr(mat)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_2(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  public SPDMatrix3x3(Vec3 v) : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_3(Vec3.getCPtr(v)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(Matrix3x3 m) : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_4(Matrix3x3.getCPtr(m)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public SPDMatrix3x3(AffineMatrix4x4 m) : this(telvaVoPINVOKE.new_SPDMatrix3x3__SWIG_5(AffineMatrix4x4.getCPtr(m)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool EqualWith(SPDMatrix3x3 m) {
    bool ret = telvaVoPINVOKE.SPDMatrix3x3_EqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(SPDMatrix3x3 m) {
    bool ret = telvaVoPINVOKE.SPDMatrix3x3_NotEqualWith(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither index is checked on this side and no pending native exception is examined afterwards.
  /// </summary>
  public double at(uint row, uint col) {
    double ret = telvaVoPINVOKE.SPDMatrix3x3_at(swigCPtr, row, col);
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.SPDMatrix3x3_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.SPDMatrix3x3_isNaN(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = telvaVoPINVOKE.SPDMatrix3x3_isIdentity(swigCPtr);
    return ret;
  }

  public void makeIdentity() {
    telvaVoPINVOKE.SPDMatrix3x3_makeIdentity(swigCPtr);
  }

  public SPDMatrix3x3 Assign(SPDMatrix3x3 rhs) {
    // The pointer the native call returns is wrapped with ownership false, so disposing the result
    // only zeroes its handle and never deletes native memory.
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_Assign(swigCPtr, SPDMatrix3x3.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    telvaVoPINVOKE.SPDMatrix3x3_set__SWIG_0(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  public void set(Matrix3x3 m) {
    telvaVoPINVOKE.SPDMatrix3x3_set__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(AffineMatrix4x4 m) {
    telvaVoPINVOKE.SPDMatrix3x3_set__SWIG_2(swigCPtr, AffineMatrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(Vec3 v) {
    telvaVoPINVOKE.SPDMatrix3x3_set__SWIG_3(swigCPtr, Vec3.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getDiagonal() {
    // The Vec3 is constructed with ownership true, so it is responsible for the native vector it
    // wraps.
    Vec3 ret = new Vec3(telvaVoPINVOKE.SPDMatrix3x3_getDiagonal(swigCPtr), true);
    return ret;
  }

  public double determinant() {
    double ret = telvaVoPINVOKE.SPDMatrix3x3_determinant(swigCPtr);
    return ret;
  }

  public SPDMatrix3x3 inverse() {
    // The result is a new owning wrapper; no pending exception is checked after the call.
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_inverse(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns nothing, unlike Multiply(double), which hands back a new owned matrix; a native error
  /// raised for m is rethrown.
  /// </summary>
  public void mult(SPDMatrix3x3 m, double r) {
    telvaVoPINVOKE.SPDMatrix3x3_mult(swigCPtr, SPDMatrix3x3.getCPtr(m), r);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    telvaVoPINVOKE.SPDMatrix3x3_add(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(SPDMatrix3x3 a, SPDMatrix3x3 b) {
    telvaVoPINVOKE.SPDMatrix3x3_sub(swigCPtr, SPDMatrix3x3.getCPtr(a), SPDMatrix3x3.getCPtr(b));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a double, so unlike PlusAssign and MinusAssign no pending-exception check follows.
  /// </summary>
  public void MultiplyAssign(double r) {
    telvaVoPINVOKE.SPDMatrix3x3_MultiplyAssign(swigCPtr, r);
  }

  public void DivideAssign(double d) {
    telvaVoPINVOKE.SPDMatrix3x3_DivideAssign(swigCPtr, d);
  }

  public void PlusAssign(SPDMatrix3x3 m) {
    telvaVoPINVOKE.SPDMatrix3x3_PlusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(SPDMatrix3x3 m) {
    telvaVoPINVOKE.SPDMatrix3x3_MinusAssign(swigCPtr, SPDMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two Multiply overloads go to different native entry points, told apart by the __SWIG_0 and
  /// __SWIG_1 suffixes; this one returns an owning matrix.
  /// </summary>
  public SPDMatrix3x3 Multiply(double r) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
    return ret;
  }

  public SPDMatrix3x3 Divide(double r) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_Divide(swigCPtr, r), true);
    return ret;
  }

  public SPDMatrix3x3 Plus(SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_Plus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SPDMatrix3x3 Minus(SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(telvaVoPINVOKE.SPDMatrix3x3_Minus(swigCPtr, SPDMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preMult, postMult and Multiply(Vec3) each return a Vec3 constructed with ownership true and
  /// rethrow any native error after wrapping it.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.SPDMatrix3x3_preMult(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.SPDMatrix3x3_postMult(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.SPDMatrix3x3_Multiply__SWIG_1(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
