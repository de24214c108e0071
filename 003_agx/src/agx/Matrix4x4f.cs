/*
 * Wraps a native 4x4 float matrix for .NET. Each instance holds a handle to native memory and
 * forwards every operation through an agxSWIGPINVOKE call, passing other wrappers by the handles
 * their own getCPtr returns. Constructors, static factories and value-returning methods such as
 * inverse, Multiply and getTranslate wrap newly produced native objects as owned, so Dispose or
 * the finalizer releases them. The set, setRotate, setTranslate, addTranslate, setIdentity, Assign
 * and pre/postMultTranslate methods wrap their returned pointer as not owned. Every call that
 * takes another wrapper as an argument is followed by a check that rethrows a pending native
 * exception as a managed one.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native memory held by an owning instance is released only by Dispose or, later and on the
/// finalizer thread, by the finalizer, so callers holding many matrices should dispose them
/// explicitly.
/// </summary>
public class Matrix4x4f : CSBase, IDisposable {
  /// <summary>
  /// A HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives
  /// it, so the finalizer cannot release the native matrix while native code is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for releasing the native object. It is cleared the
  /// first time a release happens, so any later Dispose finds it false and does nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it. Passing true for a pointer that another
  /// owning wrapper also holds would make both of them try to release it.
  /// </summary>
  public Matrix4x4f(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can pass null without their own check; the
  /// native function then receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Matrix4x4f() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance makes the test-and-clear of the ownership flag atomic with respect
    // to other threads calling Dispose, so the native object is released at most once.
    lock(this) {
      // The base class decides whether the native object is reference-counted. Such objects are
      // released by dropping this wrapper's reference instead of being deleted outright.
      if (isReferencedClass() ) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before releasing. For example, calling Dispose twice: the first
          // call sees true and a non-zero handle, clears the flag and releases; the second call
          // sees false and skips straight to the bookkeeping below.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while dropping the reference is swallowed, so
            // disposal still reaches SuppressFinalize and base.Dispose.
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not reference-counted are deleted directly through the native
          // destructor entry point.
          agxSWIGPINVOKE.delete_Matrix4x4f(swigCPtr);
        }
      }
      // Runs whether or not anything was released, so non-owning wrappers are also removed from
      // the finalization queue.
      GC.SuppressFinalize(this);
      // The base class is disposed inside the same lock, after this wrapper has given up its
      // native object.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native matrix owned by this wrapper; its initial contents are decided by the
  /// native constructor.
  /// </summary>
  public Matrix4x4f() : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor receives the address of the referenced float variable, not a copied
  /// value.
  /// </summary>
  public Matrix4x4f(ref float ptr) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_1(ref ptr), true) {
  }

  /// <summary>
  /// The native object is created and owned before the pending-exception check runs. If that check
  /// throws, the partly constructed wrapper is still finalizable, so the finalizer will release it.
  /// </summary>
  public Matrix4x4f(SWIGTYPE_p_agx__QuatTT_float_t rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_2(SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(rotation), Vec3f.getCPtr(translation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(SWIGTYPE_p_agx__QuatTT_float_t rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_3(SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the quaternion overloads, with the rotation given as EulerAngles.
  /// </summary>
  public Matrix4x4f(EulerAngles rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_4(EulerAngles.getCPtr(rotation), Vec3f.getCPtr(translation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(EulerAngles rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern again, with the rotation given as an OrthoMatrix3x3; the single-argument overload
  /// below omits the translation.
  /// </summary>
  public Matrix4x4f(OrthoMatrix3x3 rotation, Vec3f translation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), Vec3f.getCPtr(translation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f(OrthoMatrix3x3 rotation) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sixteen floats are passed to native code in parameter order, a00 through a33. No
  /// pending-exception check follows this call.
  /// </summary>
  public Matrix4x4f(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) : this(agxSWIGPINVOKE.new_Matrix4x4f__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  /// <summary>
  /// This and the following boolean queries are single native calls on this matrix's handle and do
  /// not check for a pending exception.
  /// </summary>
  public bool valid() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_valid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isNaN(swigCPtr);
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isFinite(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isIdentity(swigCPtr);
    return ret;
  }

  public bool isRigidTransformation() {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_isRigidTransformation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is a separate owned matrix that must be disposed independently of this one.
  /// </summary>
  public Matrix4x4f inverse() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_inverse(swigCPtr), true);
    return ret;
  }

  public Matrix4x4f transpose() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_transpose(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wrapped as not owned, so disposing the returned object frees nothing. The returned wrapper is
  /// only usable while the native object its pointer refers to is alive.
  /// </summary>
  public Matrix4x4f set(ref float ptr) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_0(swigCPtr, ref ptr), false);
    return ret;
  }

  /// <summary>
  /// Takes the same sixteen-value parameter order as the sixteen-float constructor. The result is
  /// non-owning, like the other set overloads.
  /// </summary>
  public Matrix4x4f set(float a00, float a01, float a02, float a03, float a10, float a11, float a12, float a13, float a20, float a21, float a22, float a23, float a30, float a31, float a32, float a33) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    return ret;
  }

  public Matrix4x4f set(SWIGTYPE_p_agx__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_2(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f set(EulerAngles e) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint index goes straight to native code with no managed range check. The method writes
  /// into the native matrix and returns nothing.
  /// </summary>
  public void setRow(uint row, Vec4f vec) {
    agxSWIGPINVOKE.Matrix4x4f_setRow(swigCPtr, row, Vec4f.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCol(uint col, Vec4f vec) {
    agxSWIGPINVOKE.Matrix4x4f_setCol(swigCPtr, col, Vec4f.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is a new owned Vec4f, independent of this matrix's lifetime.
  /// </summary>
  public Vec4f getRow(uint row) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.Matrix4x4f_getRow(swigCPtr, row), true);
    return ret;
  }

  public Vec4f getCol(uint col) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.Matrix4x4f_getCol(swigCPtr, col), true);
    return ret;
  }

  /// <summary>
  /// Every setRotate overload returns a non-owning wrapper, like set.
  /// </summary>
  public Matrix4x4f setRotate(SWIGTYPE_p_agx__QuatTT_float_t q) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_0(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(EulerAngles euler) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(Vec3f from, Vec3f to) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_3(swigCPtr, Vec3f.getCPtr(from), Vec3f.getCPtr(to)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setRotate(float angle, Vec3f axis) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_4(swigCPtr, angle, Vec3f.getCPtr(axis)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only plain floats are passed here, so no wrapper handles are involved and no pending-exception
  /// check follows.
  /// </summary>
  public Matrix4x4f setRotate(float angle, float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    return ret;
  }

  /// <summary>
  /// The three angle/axis pairs are passed to native code in argument order: angle1 with axis1,
  /// then angle2 with axis2, then angle3 with axis3.
  /// </summary>
  public Matrix4x4f setRotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setRotate__SWIG_6(swigCPtr, angle1, Vec3f.getCPtr(axis1), angle2, Vec3f.getCPtr(axis2), angle3, Vec3f.getCPtr(axis3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper. The float overload below does the same without a
  /// pending-exception check.
  /// </summary>
  public Matrix4x4f setTranslate(Vec3f t) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_0(swigCPtr, Vec3f.getCPtr(t)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f setTranslate(float tx, float ty, float tz) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  /// <summary>
  /// Follows the same ownership and exception pattern as setTranslate.
  /// </summary>
  public Matrix4x4f addTranslate(Vec3f t) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_0(swigCPtr, Vec3f.getCPtr(t)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f addTranslate(float tx, float ty, float tz) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so chaining calls on the result creates no new native object to
  /// dispose.
  /// </summary>
  public Matrix4x4f setIdentity() {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_setIdentity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a new owned Vec3f, unlike the setters, which return non-owning wrappers.
  /// </summary>
  public Vec3f getTranslate() {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_getTranslate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The quaternion-type wrapper returned here is constructed as owned.
  /// </summary>
  public SWIGTYPE_p_agx__QuatTT_float_t getRotate() {
    SWIGTYPE_p_agx__QuatTT_float_t ret = new SWIGTYPE_p_agx__QuatTT_float_t(agxSWIGPINVOKE.Matrix4x4f_getRotate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Writes into the caller-supplied object through its handle. The caller keeps ownership of q and
  /// must have created it beforehand.
  /// </summary>
  public void get(SWIGTYPE_p_agx__QuatTT_float_t q) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_0(swigCPtr, SWIGTYPE_p_agx__QuatTT_float_t.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 m3) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles e) {
    agxSWIGPINVOKE.Matrix4x4f_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the static translate and rotate factories need no existing matrix, and each wraps its
  /// result as owned.
  /// </summary>
  public static Matrix4x4f crossMatrix(Vec3f vec) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_crossMatrix(Vec3f.getCPtr(vec)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f translate(Vec3f dv) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_translate__SWIG_0(Vec3f.getCPtr(dv)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f translate(float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_translate__SWIG_1(x, y, z), true);
    return ret;
  }

  public static Matrix4x4f rotate(Vec3f from, Vec3f to) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_0(Vec3f.getCPtr(from), Vec3f.getCPtr(to)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(float angle, float x, float y, float z) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static Matrix4x4f rotate(float angle, Vec3f axis) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_2(angle, Vec3f.getCPtr(axis)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4f rotate(float angle1, Vec3f axis1, float angle2, Vec3f axis2, float angle3, Vec3f axis3) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_rotate__SWIG_3(angle1, Vec3f.getCPtr(axis1), angle2, Vec3f.getCPtr(axis2), angle3, Vec3f.getCPtr(axis3)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector. The Vec4f overload and the matrix overload below also return owned
  /// objects.
  /// </summary>
  public Vec3f Multiply(Vec3f v) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_0(swigCPtr, Vec3f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f Multiply(Vec4f v) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_1(swigCPtr, Vec4f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works in place on this native matrix and returns nothing, unlike Multiply(Matrix4x4f), which
  /// returns a new owned matrix.
  /// </summary>
  public void MultiplyAssign(Matrix4x4f other) {
    agxSWIGPINVOKE.Matrix4x4f_MultiplyAssign(swigCPtr, Matrix4x4f.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4f Multiply(Matrix4x4f m) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_Multiply__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided by native code on the two handles, not by comparing the managed wrapper
  /// references.
  /// </summary>
  public bool EqualWith(Matrix4x4f m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_EqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4f m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4f_NotEqualWith(swigCPtr, Matrix4x4f.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies rhs into this native matrix through the native call and returns a non-owning wrapper.
  /// </summary>
  public Matrix4x4f Assign(Matrix4x4f rhs) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_Assign(swigCPtr, Matrix4x4f.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Vec3f is non-owning, so disposing it does not free vOut's memory or any other
  /// native storage.
  /// </summary>
  public Vec3f transform3x3(Vec3f vIn, Vec3f vOut) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_0(swigCPtr, Vec3f.getCPtr(vIn), Vec3f.getCPtr(vOut)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f transform3x3Inv(Vec3f vIn, Vec3f vOut) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_0(swigCPtr, Vec3f.getCPtr(vIn), Vec3f.getCPtr(vOut)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the two-argument form, this overload returns a new owned Vec3f.
  /// </summary>
  public Vec3f transform3x3(Vec3f vIn) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_transform3x3__SWIG_1(swigCPtr, Vec3f.getCPtr(vIn)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f transform3x3Inv(Vec3f vIn) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_transform3x3Inv__SWIG_1(swigCPtr, Vec3f.getCPtr(vIn)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector preMult and postMult overloads each return a new owned result. The matrix overloads
  /// further down return nothing.
  /// </summary>
  public Vec3f preMult(Vec3f v) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_0(swigCPtr, Vec3f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f postMult(Vec3f v) {
    Vec3f ret = new Vec3f(agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_0(swigCPtr, Vec3f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f preMult(Vec4f v) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_1(swigCPtr, Vec4f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f postMult(Vec4f v) {
    Vec4f ret = new Vec4f(agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_1(swigCPtr, Vec4f.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code computes the product of the two arguments and stores it in this matrix. Both
  /// arguments are passed by handle.
  /// </summary>
  public void mult(Matrix4x4f arg0, Matrix4x4f arg1) {
    agxSWIGPINVOKE.Matrix4x4f_mult(swigCPtr, Matrix4x4f.getCPtr(arg0), Matrix4x4f.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same argument shape as mult and stores its result in this matrix.
  /// </summary>
  public void multSSE(Matrix4x4f lhs, Matrix4x4f rhs) {
    agxSWIGPINVOKE.Matrix4x4f_multSSE(swigCPtr, Matrix4x4f.getCPtr(lhs), Matrix4x4f.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes this matrix in place using arg0 and returns nothing, even though it shares its name
  /// with the value-returning vector overloads.
  /// </summary>
  public void preMult(Matrix4x4f arg0) {
    agxSWIGPINVOKE.Matrix4x4f_preMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4f arg0) {
    agxSWIGPINVOKE.Matrix4x4f_postMult__SWIG_2(swigCPtr, Matrix4x4f.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, like the setters. postMultTranslate below follows the same
  /// pattern.
  /// </summary>
  public Matrix4x4f preMultTranslate(Vec3f v) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_preMultTranslate(swigCPtr, Vec3f.getCPtr(v)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4f postMultTranslate(Vec3f v) {
    Matrix4x4f ret = new Matrix4x4f(agxSWIGPINVOKE.Matrix4x4f_postMultTranslate(swigCPtr, Vec3f.getCPtr(v)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
