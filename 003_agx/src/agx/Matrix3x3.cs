/*
 * Wraps a native 3x3 matrix object in a C# class, forwarding every operation through
 * agxSWIGPINVOKE with the wrapper's handle. Each wrapper holds a HandleRef plus an ownership flag,
 * and Dispose or the finalizer releases the native object only when that flag is set. Methods that
 * take other wrappers turn them into handles with getCPtr and then check SWIGPendingException, so
 * an error raised during the native call is rethrown in C#. Results come back as new wrappers that
 * own their native pointer, except Assign, whose wrapper does not.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Matrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call using the pointer returns, so the
  /// finalizer cannot run while that call is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper is responsible for releasing the native object; Dispose clears it once
  /// that release has happened.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn sets whether this wrapper's Dispose releases it,
  /// so wrapping a borrowed pointer with true would free memory owned elsewhere.
  /// </summary>
  public Matrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle rather than throwing, so a null argument reaches the
  /// native side as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Matrix3x3 obj) {
    if(obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an undisposed owning wrapper still releases its native object
  /// when collected.
  /// </summary>
  ~Matrix3x3() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls so the ownership flag is tested
    // and cleared by one caller at a time.
    lock(this)
    {
      // When isReferencedClass reports true, release goes through unreference instead of
      // delete_Matrix3x3.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before releasing means a second Dispose finds it false and skips the
          // release entirely.
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed, so Dispose still goes on to
          // suppress finalization and call base.Dispose.
          try {
            unreference();
          }
          catch (System.AccessViolationException) { }
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Matrix3x3(swigCPtr);
        }
      }
      // After this, the finalizer will not run again for this instance.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor passes true, so the new wrapper owns the native matrix it creates.
  /// </summary>
  public Matrix3x3() : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_0(), true) {
  }

  public Matrix3x3(Matrix3x3 mat) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_1(Matrix3x3.getCPtr(mat)), true) {
    // The copy source is passed by handle, so a null mat reaches the native constructor as a zero
    // pointer, and any error it reports is thrown here.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(ref double ptr) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_2(ref ptr), true) {
  }

  public Matrix3x3(Quat q) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_3(Quat.getCPtr(q)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(SPDMatrix3x3 m) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_4(SPDMatrix3x3.getCPtr(m)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  public Matrix3x3(Vec3 v) : this(agxSWIGPINVOKE.new_Matrix3x3__SWIG_6(Vec3.getCPtr(v)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Compares through the native side; the pending-exception check surfaces errors raised for the m
  /// argument.
  /// </summary>
  public bool EqualWith(Matrix3x3 m) {
    bool ret = agxSWIGPINVOKE.Matrix3x3_EqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix3x3 m) {
    bool ret = agxSWIGPINVOKE.Matrix3x3_NotEqualWith(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These queries pass only this handle, so no pending-exception check follows them.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isNaN(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isIdentity(swigCPtr);
    return ret;
  }

  public void makeIdentity() {
    agxSWIGPINVOKE.Matrix3x3_makeIdentity(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing it frees nothing and it
  /// depends on whichever native object the returned pointer refers to.
  /// </summary>
  public Matrix3x3 Assign(Matrix3x3 rhs) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Assign(swigCPtr, Matrix3x3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the native side a reference to the caller's double variable.
  /// </summary>
  public void set(ref double ptr) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_0(swigCPtr, ref ptr);
  }

  public void set(Vec3 diagonal) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_1(swigCPtr, Vec3.getCPtr(diagonal));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  public void set(Quat q) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_3(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getDiagonal() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix3x3_getDiagonal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static: no instance is involved, and the returned matrix owns its native result.
  /// </summary>
  public static Matrix3x3 crossMatrix(Vec3 v) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_crossMatrix(Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the native result and releases it on Dispose or finalization.
  /// </summary>
  public Matrix3x3 inverse() {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_inverse(swigCPtr), true);
    return ret;
  }

  public Matrix3x3 transpose() {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_transpose(swigCPtr), true);
    return ret;
  }

  public double determinant() {
    double ret = agxSWIGPINVOKE.Matrix3x3_determinant(swigCPtr);
    return ret;
  }

  public bool isDiagonal() {
    bool ret = agxSWIGPINVOKE.Matrix3x3_isDiagonal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing and acts through this matrix's handle; m is passed by handle, so a null m
  /// arrives as a zero pointer.
  /// </summary>
  public void mult(Matrix3x3 m, double r) {
    agxSWIGPINVOKE.Matrix3x3_mult__SWIG_0(swigCPtr, Matrix3x3.getCPtr(m), r);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Matrix3x3 a, Matrix3x3 b) {
    agxSWIGPINVOKE.Matrix3x3_add(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sub(Matrix3x3 a, Matrix3x3 b) {
    agxSWIGPINVOKE.Matrix3x3_sub(swigCPtr, Matrix3x3.getCPtr(a), Matrix3x3.getCPtr(b));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MultiplyAssign and DivideAssign pass only a handle and a number, so no pending-exception check
  /// follows, and what DivideAssign does with zero is decided natively.
  /// </summary>
  public void MultiplyAssign(double r) {
    agxSWIGPINVOKE.Matrix3x3_MultiplyAssign(swigCPtr, r);
  }

  public void DivideAssign(double d) {
    agxSWIGPINVOKE.Matrix3x3_DivideAssign(swigCPtr, d);
  }

  public void PlusAssign(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_PlusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void MinusAssign(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_MinusAssign(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Assign-suffixed variants, which return nothing, Multiply, Divide, Plus and Minus
  /// return a new wrapper owning the native result.
  /// </summary>
  public Matrix3x3 Multiply(double r) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_0(swigCPtr, r), true);
    return ret;
  }

  public Matrix3x3 Divide(double r) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Divide(swigCPtr, r), true);
    return ret;
  }

  public Matrix3x3 Plus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Plus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Minus(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Minus(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preMult and postMult with a vector each return a new owned Vec3 and call separate native entry
  /// points.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix3x3_preMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix3x3_postMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix overloads of preMult and postMult return nothing and act through this matrix's
  /// handle.
  /// </summary>
  public void preMult(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_preMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix3x3 m) {
    agxSWIGPINVOKE.Matrix3x3_postMult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void mult(Matrix3x3 lhs, Matrix3x3 rhs) {
    agxSWIGPINVOKE.Matrix3x3_mult__SWIG_1(swigCPtr, Matrix3x3.getCPtr(lhs), Matrix3x3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// col is unsigned, so negative values cannot be passed; any upper-bound check happens on the
  /// native side.
  /// </summary>
  public double dotColumn(Vec3 vec, uint col) {
    double ret = agxSWIGPINVOKE.Matrix3x3_dotColumn(swigCPtr, Vec3.getCPtr(vec), col);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// C# picks among Multiply(double), Multiply(Vec3) and Multiply(Matrix3x3) by argument type, and
  /// each maps to its own native entry point.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_1(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix3x3 Multiply(Matrix3x3 m) {
    Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.Matrix3x3_Multiply__SWIG_2(swigCPtr, Matrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No bounds check happens on the C# side; i and j go to the native call unchanged.
  /// </summary>
  public double at(uint i, uint j) {
    double ret = agxSWIGPINVOKE.Matrix3x3_at(swigCPtr, i, j);
    return ret;
  }

  /// <summary>
  /// The value comes before the indices here, the reverse of the order in which at takes them
  /// alongside its return value.
  /// </summary>
  public void set(double val, uint i, uint j) {
    agxSWIGPINVOKE.Matrix3x3_set__SWIG_4(swigCPtr, val, i, j);
  }
}

}
