/*
 * Represents a 4x4 matrix of doubles held in native memory, with construction from rotations,
 * translations or sixteen elements, validity tests, in-place edits, static builders, comparison
 * and multiplication. Instance members pass swigCPtr to telvaVoPINVOKE, and static builders pass
 * only their arguments. After calls that pass other wrappers, a native failure recorded in
 * SWIGPendingException is rethrown as a managed exception. Results come back in two ownership
 * modes. New matrices and vectors are owning wrappers that delete their native object on Dispose.
 * Results of set, setRotate, setTranslate, addTranslate, setIdentity, Assign and the MultTranslate
 * methods are non-owning wrappers over the pointer the native call returns.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Matrix4x4 : IDisposable {
  /// <summary>
  /// The native pointer is paired with this wrapper in a HandleRef, which keeps the wrapper from
  /// being collected while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native matrix. False for the wrappers returned by the
  /// set-style methods.
  /// </summary>
  protected bool swigCMemOwn;

  internal Matrix4x4(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Matrix4x4 obj) {
    // Null becomes a zero handle, so passing a null matrix sends a null pointer to native code
    // rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owning matrix that is never disposed is still freed
  /// when collected, on the finalizer thread.
  /// </summary>
  ~Matrix4x4() {
    Dispose();
  }

  public virtual void Dispose() {
    // Under a lock on this wrapper, the owner flag is cleared before the native delete and the
    // handle is zeroed after it, so repeat calls do nothing. SuppressFinalize runs even for
    // non-owning wrappers.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Matrix4x4(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Matrix4x4() : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_0(), true) {
  }

  /// <summary>
  /// The double is passed by reference, so native code gets the address of the caller's variable,
  /// not a copy of its value.
  /// </summary>
  public Matrix4x4(ref double ptr) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_1(ref ptr), true) {
  }

  public Matrix4x4(Quat rotation, Vec3 translation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_2(Quat.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    // This check runs after the native constructor has returned and the owning wrapper is set up,
    // so a recorded native failure surfaces as an exception thrown from new.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(Quat rotation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_3(Quat.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation, Vec3 translation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_4(EulerAngles.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes sixteen element values, passed in the order a00 through a33. Like the other overloads
  /// that take only doubles, it makes no pending-exception check.
  /// </summary>
  public Matrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(telvaVoPINVOKE.new_Matrix4x4__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  public bool valid() {
    bool ret = telvaVoPINVOKE.Matrix4x4_valid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.Matrix4x4_isNaN(swigCPtr);
    return ret;
  }

  public bool isFinite() {
    bool ret = telvaVoPINVOKE.Matrix4x4_isFinite(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = telvaVoPINVOKE.Matrix4x4_isIdentity(swigCPtr);
    return ret;
  }

  public bool isRigidTransformation() {
    bool ret = telvaVoPINVOKE.Matrix4x4_isRigidTransformation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// inverse and transpose return new owning matrices that free their own native memory on Dispose,
  /// independent of this matrix's lifetime.
  /// </summary>
  public Matrix4x4 inverse() {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_inverse(swigCPtr), true);
    return ret;
  }

  public Matrix4x4 transpose() {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_transpose(swigCPtr), true);
    return ret;
  }

  public Matrix4x4 set(ref double ptr) {
    // Like every set-style overload, the result wraps the pointer returned by native code with
    // ownership false, so disposing it leaves that native matrix alive.
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
    return ret;
  }

  public Matrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    return ret;
  }

  public Matrix4x4 set(Quat q) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_set__SWIG_2(swigCPtr, Quat.getCPtr(q)), false);
    // The check follows construction of the result wrapper, so on a native failure that wrapper is
    // built and then dropped while the exception propagates.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(EulerAngles e) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setRow and setCol return nothing. A failure recorded natively for these calls surfaces only
  /// through the pending-exception check.
  /// </summary>
  public void setRow(uint row, Vec4 vec) {
    telvaVoPINVOKE.Matrix4x4_setRow(swigCPtr, row, Vec4.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCol(uint col, Vec4 vec) {
    telvaVoPINVOKE.Matrix4x4_setCol(swigCPtr, col, Vec4.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec4 getRow(uint row) {
    // getRow and getCol return owning Vec4 wrappers, each of which frees its own native vector on
    // Dispose.
    Vec4 ret = new Vec4(telvaVoPINVOKE.Matrix4x4_getRow(swigCPtr, row), true);
    return ret;
  }

  public Vec4 getCol(uint col) {
    Vec4 ret = new Vec4(telvaVoPINVOKE.Matrix4x4_getCol(swigCPtr, col), true);
    return ret;
  }

  /// <summary>
  /// setRotate is overloaded on argument types: Quat, OrthoMatrix3x3, EulerAngles, from/to vectors,
  /// angle with a Vec3 axis, angle with x, y, z, or three angle-axis pairs. Only the x, y, z form
  /// skips the pending-exception check, because it passes no wrapper.
  /// </summary>
  public Matrix4x4 setRotate(Quat q) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(q)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(EulerAngles euler) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_4(swigCPtr, angle, Vec3.getCPtr(axis)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    return ret;
  }

  public Matrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setRotate__SWIG_6(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setTranslate and addTranslate overloads that take only doubles pass no wrapper and skip
  /// the pending-exception check. Their result is still non-owning.
  /// </summary>
  public Matrix4x4 setTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  public Matrix4x4 addTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_addTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 addTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  public Matrix4x4 setIdentity() {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_setIdentity(swigCPtr), false);
    return ret;
  }

  public Vec3 getTranslate() {
    // getTranslate and getRotate hand back owning wrappers, unlike the set-style methods, so the
    // caller is responsible for disposing them.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Matrix4x4_getTranslate(swigCPtr), true);
    return ret;
  }

  public Quat getRotate() {
    Quat ret = new Quat(telvaVoPINVOKE.Matrix4x4_getRotate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns void, so whatever it produces reaches the caller only through the native object behind
  /// q, which stays owned by the caller. A null q is sent as a zero pointer.
  /// </summary>
  public void get(Quat q) {
    telvaVoPINVOKE.Matrix4x4_get__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 m3) {
    telvaVoPINVOKE.Matrix4x4_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles e) {
    telvaVoPINVOKE.Matrix4x4_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static builders need no existing matrix and always return owning wrappers. crossMatrix,
  /// translate(Vec3) and the rotate overloads that take a Vec3 are followed by a pending-exception
  /// check.
  /// </summary>
  public static Matrix4x4 crossMatrix(Vec3 vec) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_crossMatrix(Vec3.getCPtr(vec)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 translate(Vec3 dv) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_translate__SWIG_0(Vec3.getCPtr(dv)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 translate(double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_translate__SWIG_1(x, y, z), true);
    return ret;
  }

  public static Matrix4x4 rotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static Matrix4x4 rotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MultiplyAssign returns nothing and passes this matrix's pointer as the target. Multiply
  /// instead returns a separate owning matrix.
  /// </summary>
  public void MultiplyAssign(Matrix4x4 other) {
    telvaVoPINVOKE.Matrix4x4_MultiplyAssign(swigCPtr, Matrix4x4.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4 Multiply(Matrix4x4 m) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_Multiply(swigCPtr, Matrix4x4.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(Matrix4x4 m) {
    // LessThan, EqualWith and NotEqualWith return the native comparison's bool unchanged.
    // NotEqualWith is its own native call here, not a negation of EqualWith.
    bool ret = telvaVoPINVOKE.Matrix4x4_LessThan(swigCPtr, Matrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Matrix4x4 m) {
    bool ret = telvaVoPINVOKE.Matrix4x4_EqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4 m) {
    bool ret = telvaVoPINVOKE.Matrix4x4_NotEqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 Assign(Matrix4x4 rhs) {
    // The result is a non-owning wrapper over the pointer the native call returns, and rhs keeps
    // its own ownership flag unchanged.
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_Assign(swigCPtr, Matrix4x4.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mult(Matrix4x4 arg0, Matrix4x4 arg1) {
    // mult and multSSE pass this matrix's pointer ahead of both operands and return void, so any
    // product stays in native memory instead of being returned as a new wrapper.
    telvaVoPINVOKE.Matrix4x4_mult(swigCPtr, Matrix4x4.getCPtr(arg0), Matrix4x4.getCPtr(arg1));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void multSSE(Matrix4x4 lhs, Matrix4x4 rhs) {
    telvaVoPINVOKE.Matrix4x4_multSSE(swigCPtr, Matrix4x4.getCPtr(lhs), Matrix4x4.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preMult(Matrix4x4 arg0) {
    // preMult and postMult each take one operand and return void. Which side the operand
    // multiplies from is decided entirely in native code.
    telvaVoPINVOKE.Matrix4x4_preMult(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4 arg0) {
    telvaVoPINVOKE.Matrix4x4_postMult(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4 preMultTranslate(Vec3 v) {
    // preMultTranslate and postMultTranslate take a Vec3 and, like the set-style methods, return a
    // non-owning wrapper that must not be relied on to free anything.
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_preMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 postMultTranslate(Vec3 v) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.Matrix4x4_postMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
