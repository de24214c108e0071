/*
 * Wraps a 4x4 matrix that lives behind a HandleRef, forwarding its operations to static
 * agxSWIGPINVOKE calls that receive swigCPtr as their first argument when an instance is involved.
 * Each constructor gets a pointer from a factory call and chains to the (IntPtr, bool)
 * constructor, which records whether this wrapper owns that memory; Dispose, called directly or
 * from the finalizer, releases owned memory at most once. Calls that yield a fresh matrix or
 * vector wrap it as owned, whereas set, setRotate, setTranslate, addTranslate, setIdentity,
 * Assign, preMultTranslate, postMultTranslate and two-argument transform3x3/transform3x3Inv wrap
 * their result as not owned. Calls that take wrapper arguments check a pending-exception slot
 * afterwards and rethrow it as a managed exception.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Matrix4x4 : CSBase, System.IDisposable {
  /// <summary>
  /// Handle passed to every instance call; the HandleRef also keeps this wrapper reachable for the
  /// duration of a call that uses it, and a zero handle means there is nothing to release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the memory behind swigCPtr; Dispose
  /// clears it before releasing, so a second Dispose call does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every other constructor chains here. base(false) records the instance as not reference
  /// counted, which makes Dispose take its delete branch rather than unreference().
  /// </summary>
  public Matrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null as an argument reaches the callee as a
  /// zero pointer instead of raising NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Matrix4x4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only for wrappers never disposed explicitly, because Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~Matrix4x4() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer or another thread, so the ownership
  /// flag is read and cleared by one caller at a time.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
      if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is given up before unreference() so that a repeated Dispose cannot release
            // twice even if the call fails.
            swigCMemOwn = false;
            try{
              // An AccessViolationException from unreference() is swallowed so that disposal still
              // reaches SuppressFinalize and base.Dispose.
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
        }
      }
      else {
        if(swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Clearing the flag first means a second Dispose (for example from the finalizer)
            // skips deletion; a wrapper built with cMemoryOwn false never reaches the delete call.
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_Matrix4x4(swigCPtr);
          }
        }
      }
      // Finalization is suppressed in every branch, including wrappers that owned nothing, since
      // after this point there is nothing left for the finalizer to do.
      GC.SuppressFinalize(this);
      // In CSBase this is an empty virtual, so the call only matters for a class that overrides
      // it.
      base.Dispose();
    }
  }

  /// <summary>
  /// The default-constructed matrix is owned by this wrapper and is deleted when it is disposed.
  /// </summary>
  public Matrix4x4() : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_0(), true) {
  }

  /// <summary>
  /// ptr is passed by reference, so the callee receives the location of the caller's double rather
  /// than a copied value.
  /// </summary>
  public Matrix4x4(ref double ptr) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_1(ref ptr), true) {
  }

  public Matrix4x4(Quat rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_2(Quat.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    // Quat and Vec3 arguments travel as handles; a failure reported by the construction call is
    // rethrown here after the wrapper already exists.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(Quat rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_3(Quat.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_4(EulerAngles.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(EulerAngles rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4(OrthoMatrix3x3 rotation) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sixteen values are forwarded in the order given, a00 through a33; no pending-exception
  /// check follows since no wrapper arguments are involved.
  /// </summary>
  public Matrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(agxSWIGPINVOKE.new_Matrix4x4__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  /// <summary>
  /// Queries like this one pass only the handle and return the callee's boolean directly, without a
  /// pending-exception check.
  /// </summary>
  public bool valid() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_valid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isNaN(swigCPtr);
    return ret;
  }

  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isFinite(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isIdentity(swigCPtr);
    return ret;
  }

  public bool isRigidTransformation() {
    bool ret = agxSWIGPINVOKE.Matrix4x4_isRigidTransformation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result is wrapped as owned, so it has its own lifetime and must be disposed (or finalized)
  /// separately from this matrix.
  /// </summary>
  public Matrix4x4 inverse() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_inverse(swigCPtr), true);
    return ret;
  }

  public Matrix4x4 transpose() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_transpose(swigCPtr), true);
    return ret;
  }

  public Matrix4x4 set(ref double ptr) {
    // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes anything;
    // it exists only to allow chained calls.
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
    return ret;
  }

  public Matrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    return ret;
  }

  /// <summary>
  /// Same non-owning return as the other set overloads, with the added pending-exception check
  /// because q is a wrapper.
  /// </summary>
  public Matrix4x4 set(Quat q) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_2(swigCPtr, Quat.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 set(EulerAngles e) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The row index is not range-checked here; any error raised by the call is rethrown by the
  /// pending-exception check that follows.
  /// </summary>
  public void setRow(uint row, Vec4 vec) {
    agxSWIGPINVOKE.Matrix4x4_setRow(swigCPtr, row, Vec4.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCol(uint col, Vec4 vec) {
    agxSWIGPINVOKE.Matrix4x4_setCol(swigCPtr, col, Vec4.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vec4 is owned by the caller's wrapper; the row index is forwarded unchecked and
  /// no pending-exception check follows.
  /// </summary>
  public Vec4 getRow(uint row) {
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Matrix4x4_getRow(swigCPtr, row), true);
    return ret;
  }

  public Vec4 getCol(uint col) {
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Matrix4x4_getCol(swigCPtr, col), true);
    return ret;
  }

  /// <summary>
  /// Like the set overloads, every setRotate variant returns a non-owning wrapper, so disposing the
  /// return value frees nothing.
  /// </summary>
  public Matrix4x4 setRotate(Quat q) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(OrthoMatrix3x3 m3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(EulerAngles euler) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vectors are passed as handles; a null argument reaches the callee as a zero pointer and
  /// any resulting error surfaces through the pending check.
  /// </summary>
  public Matrix4x4 setRotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setRotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_4(swigCPtr, angle, Vec3.getCPtr(axis)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only doubles are passed here, so unlike the Vec3-axis overload there is no pending-exception
  /// check.
  /// </summary>
  public Matrix4x4 setRotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    return ret;
  }

  /// <summary>
  /// Three angle/axis pairs are forwarded in argument order; their order is passed unchanged to the
  /// callee.
  /// </summary>
  public Matrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setRotate__SWIG_6(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper like the setRotate family.
  /// </summary>
  public Matrix4x4 setTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 setTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  /// <summary>
  /// addTranslate also returns a non-owning wrapper; the double overload below skips the
  /// pending-exception check because it has no wrapper argument.
  /// </summary>
  public Matrix4x4 addTranslate(Vec3 t) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 addTranslate(double tx, double ty, double tz) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_addTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  /// <summary>
  /// Non-owning return, so the caller can chain calls without creating another matrix to dispose.
  /// </summary>
  public Matrix4x4 setIdentity() {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_setIdentity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// getTranslate and getRotate return owned wrappers, unlike the non-owning returns of the
  /// setters.
  /// </summary>
  public Vec3 getTranslate() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_getTranslate(swigCPtr), true);
    return ret;
  }

  public Quat getRotate() {
    Quat ret = new Quat(agxSWIGPINVOKE.Matrix4x4_getRotate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Void call that hands q's handle to the callee; a null q arrives as a zero pointer through
  /// Quat.getCPtr.
  /// </summary>
  public void get(Quat q) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 m3) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles e) {
    agxSWIGPINVOKE.Matrix4x4_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory taking only a vector; the new matrix is owned by the returned wrapper.
  /// </summary>
  public static Matrix4x4 crossMatrix(Vec3 vec) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_crossMatrix(Vec3.getCPtr(vec)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static translate and rotate factories return owned matrices, independent of any existing
  /// instance.
  /// </summary>
  public static Matrix4x4 translate(Vec3 dv) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_translate__SWIG_0(Vec3.getCPtr(dv)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 translate(double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_translate__SWIG_1(x, y, z), true);
    return ret;
  }

  /// <summary>
  /// The two vectors are passed as handles in from, to order.
  /// </summary>
  public static Matrix4x4 rotate(Vec3 from, Vec3 to) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No wrapper arguments, so no pending-exception check is needed after the call.
  /// </summary>
  public static Matrix4x4 rotate(double angle, double x, double y, double z) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static Matrix4x4 rotate(double angle, Vec3 axis) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Multiply overload wraps its result as owned, so the product outlives neither operand's
  /// Dispose concerns.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 Multiply(Vec4 v) {
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_1(swigCPtr, Vec4.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this matrix through its handle and creates no new wrapper, in contrast to
  /// Multiply(Matrix4x4), which returns an owned product.
  /// </summary>
  public void MultiplyAssign(Matrix4x4 other) {
    agxSWIGPINVOKE.Matrix4x4_MultiplyAssign(swigCPtr, Matrix4x4.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix4x4 Multiply(Matrix4x4 m) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_Multiply__SWIG_2(swigCPtr, Matrix4x4.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null m is sent as a zero handle; a failure from the comparison is rethrown before the
  /// boolean is returned.
  /// </summary>
  public bool EqualWith(Matrix4x4 m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4_EqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Matrix4x4 m) {
    bool ret = agxSWIGPINVOKE.Matrix4x4_NotEqualWith(swigCPtr, Matrix4x4.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing the return value leaves the assigned-to memory in
  /// place.
  /// </summary>
  public Matrix4x4 Assign(Matrix4x4 rhs) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_Assign(swigCPtr, Matrix4x4.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With an explicit vOut the returned Vec3 is not owned, unlike the one-argument overload below,
  /// whose result the wrapper owns.
  /// </summary>
  public Vec3 transform3x3(Vec3 vIn, Vec3 vOut) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_0(swigCPtr, Vec3.getCPtr(vIn), Vec3.getCPtr(vOut)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transform3x3Inv(Vec3 vIn, Vec3 vOut) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_0(swigCPtr, Vec3.getCPtr(vIn), Vec3.getCPtr(vOut)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-argument form: the result is a new owned Vec3 that must be disposed separately.
  /// </summary>
  public Vec3 transform3x3(Vec3 vIn) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_transform3x3__SWIG_1(swigCPtr, Vec3.getCPtr(vIn)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transform3x3Inv(Vec3 vIn) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_transform3x3Inv__SWIG_1(swigCPtr, Vec3.getCPtr(vIn)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 and Vec4 preMult/postMult overloads return owned vectors; the Matrix4x4 overloads
  /// further down return nothing.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 preMult(Vec4 v) {
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_1(swigCPtr, Vec4.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 postMult(Vec4 v) {
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_1(swigCPtr, Vec4.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void call with this handle first, then arg0 and arg1 in argument order; no wrapper is created
  /// for the result.
  /// </summary>
  public void mult(Matrix4x4 arg0, Matrix4x4 arg1) {
    agxSWIGPINVOKE.Matrix4x4_mult(swigCPtr, Matrix4x4.getCPtr(arg0), Matrix4x4.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same argument layout as mult: this handle, then lhs, then rhs.
  /// </summary>
  public void multSSE(Matrix4x4 lhs, Matrix4x4 rhs) {
    agxSWIGPINVOKE.Matrix4x4_multSSE(swigCPtr, Matrix4x4.getCPtr(lhs), Matrix4x4.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// preMult and postMult with a matrix argument act through this matrix's handle and return void.
  /// </summary>
  public void preMult(Matrix4x4 arg0) {
    agxSWIGPINVOKE.Matrix4x4_preMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(Matrix4x4 arg0) {
    agxSWIGPINVOKE.Matrix4x4_postMult__SWIG_2(swigCPtr, Matrix4x4.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// preMultTranslate and postMultTranslate return non-owning wrappers, matching the setter family,
  /// so the return value needs no disposal.
  /// </summary>
  public Matrix4x4 preMultTranslate(Vec3 v) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_preMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix4x4 postMultTranslate(Vec3 v) {
    Matrix4x4 ret = new Matrix4x4(agxSWIGPINVOKE.Matrix4x4_postMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
