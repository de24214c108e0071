/*
 * Wraps a native 4x4 affine matrix so managed code can build, change, combine and compare it
 * through calls on telvaVoPINVOKE. Each instance holds a HandleRef to its native object and passes
 * it as the first argument to the native entry points. Constructors, static factories, inverse and
 * Multiply wrap results that the wrapper owns and deletes in Dispose. The set, setRotate,
 * setTranslate and Assign methods wrap results they do not own. After most calls that take object
 * arguments, a pending native exception is checked and rethrown in managed code.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class AffineMatrix4x4 : Matrix4x4 {
  /// <summary>
  /// Pointer to this object's native matrix; it is separate from the upcast pointer handed to the
  /// base class, and it is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after AffineMatrix4x4_SWIGUpcast, while this class keeps the
  /// pointer as given, so both layers reach the same native object through their own handles;
  /// cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal AffineMatrix4x4(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.AffineMatrix4x4_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a handle holding IntPtr.Zero, so passing null to any method below hands
  /// the native call a null pointer rather than throwing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(AffineMatrix4x4 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then frees
  /// native memory that this wrapper still owns.
  /// </summary>
  ~AffineMatrix4x4() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance stops the finalizer and an explicit call from both deleting the same
  /// native matrix.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Wrappers made with cMemOwn false only drop their handle here, so the native object they
        // point at stays alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later Dispose never deletes the
          // pointer a second time.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_AffineMatrix4x4(swigCPtr);
        }
        // Zeroing the handle makes any repeat Dispose skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class runs its own cleanup with the upcast handle it was given in the
      // constructor.
      base.Dispose();
    }
  }

  /// <summary>
  /// Every public constructor passes true, so the new wrapper owns its native matrix and deletes it
  /// on Dispose or finalization.
  /// </summary>
  public AffineMatrix4x4() : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_0(), true) {
  }

  /// <summary>
  /// ptr is passed by reference, so the native call receives the address of the caller's double
  /// rather than a copy of its value.
  /// </summary>
  public AffineMatrix4x4(ref double ptr) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_1(ref ptr), true) {
  }

  /// <summary>
  /// The native call records any error it raises as pending, and this check turns it into a managed
  /// exception before the constructor returns.
  /// </summary>
  public AffineMatrix4x4(Quat rotation, Vec3 translation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_2(Quat.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4(Quat rotation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_3(Quat.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4(EulerAngles rotation, Vec3 translation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_4(EulerAngles.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4(EulerAngles rotation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_5(EulerAngles.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4(OrthoMatrix3x3 rotation, Vec3 translation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_6(OrthoMatrix3x3.getCPtr(rotation), Vec3.getCPtr(translation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public AffineMatrix4x4(OrthoMatrix3x3 rotation) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_7(OrthoMatrix3x3.getCPtr(rotation)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sixteen values are passed in the order a00 to a33, with the first digit as the row and the
  /// second as the column.
  /// </summary>
  public AffineMatrix4x4(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) : this(telvaVoPINVOKE.new_AffineMatrix4x4__SWIG_8(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), true) {
  }

  /// <summary>
  /// The result wraps a new native matrix that the caller owns, so disposing it frees that matrix
  /// without touching this one.
  /// </summary>
  public AffineMatrix4x4 inverse() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_inverse(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned Vec3 is wrapped with ownership, so the caller is responsible for it.
  /// </summary>
  public Vec3 getInvTranslate() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.AffineMatrix4x4_getInvTranslate(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Unlike inverse, every set overload wraps its returned pointer with cMemoryOwn false, so
  /// disposing the result never deletes native memory.
  /// </summary>
  public AffineMatrix4x4 set(ref double ptr) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_0(swigCPtr, ref ptr), false);
    return ret;
  }

  public AffineMatrix4x4 set(double a00, double a01, double a02, double a03, double a10, double a11, double a12, double a13, double a20, double a21, double a22, double a23, double a30, double a31, double a32, double a33) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_1(swigCPtr, a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33), false);
    return ret;
  }

  public AffineMatrix4x4 set(Quat q) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_2(swigCPtr, Quat.getCPtr(q)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 set(OrthoMatrix3x3 m3) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_3(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 set(EulerAngles e) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setRotate overload hands its rotation input to the native object and returns a non-owning
  /// wrapper of the pointer it gets back.
  /// </summary>
  public AffineMatrix4x4 setRotate(Quat q) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_0(swigCPtr, Quat.getCPtr(q)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 setRotate(OrthoMatrix3x3 m3) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 setRotate(EulerAngles euler) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 setRotate(Vec3 from, Vec3 to) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 setRotate(double angle, Vec3 axis) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_4(swigCPtr, angle, Vec3.getCPtr(axis)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads that take only numbers skip the pending-exception check, so a native error here is
  /// not rethrown in managed code.
  /// </summary>
  public AffineMatrix4x4 setRotate(double angle, double x, double y, double z) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_5(swigCPtr, angle, x, y, z), false);
    return ret;
  }

  public AffineMatrix4x4 setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setRotate__SWIG_6(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setTranslate returns a non-owning wrapper in the same way as set.
  /// </summary>
  public AffineMatrix4x4 setTranslate(Vec3 t) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setTranslate__SWIG_0(swigCPtr, Vec3.getCPtr(t)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 setTranslate(double tx, double ty, double tz) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setTranslate__SWIG_1(swigCPtr, tx, ty, tz), false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so the value can be used but not freed through it.
  /// </summary>
  public AffineMatrix4x4 setIdentity() {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_setIdentity(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Static factories do not touch an existing instance; each wraps a fresh native matrix owned by
  /// the caller.
  /// </summary>
  public static AffineMatrix4x4 crossMatrix(Vec3 vec) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_crossMatrix(Vec3.getCPtr(vec)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AffineMatrix4x4 translate(Vec3 dv) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_translate__SWIG_0(Vec3.getCPtr(dv)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This numeric overload has no pending-exception check, just like the other all-double calls.
  /// </summary>
  public static AffineMatrix4x4 translate(double x, double y, double z) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_translate__SWIG_1(x, y, z), true);
    return ret;
  }

  public static AffineMatrix4x4 rotate(Vec3 from, Vec3 to) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AffineMatrix4x4 rotate(double angle, double x, double y, double z) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static AffineMatrix4x4 rotate(double angle, Vec3 axis) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AffineMatrix4x4 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands stay unchanged; the product is a new owned matrix.
  /// </summary>
  public AffineMatrix4x4 Multiply(AffineMatrix4x4 m) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_Multiply__SWIG_0(swigCPtr, AffineMatrix4x4.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Multiplying by a general Matrix4x4 returns the base type, because the result is wrapped as
  /// Matrix4x4 and not as AffineMatrix4x4.
  /// </summary>
  public Matrix4x4 Multiply(Matrix4x4 m) {
    Matrix4x4 ret = new Matrix4x4(telvaVoPINVOKE.AffineMatrix4x4_Multiply__SWIG_1(swigCPtr, Matrix4x4.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assign returns a non-owning wrapper of the pointer the native call gives back.
  /// </summary>
  public AffineMatrix4x4 Assign(AffineMatrix4x4 rhs) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_Assign(swigCPtr, AffineMatrix4x4.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the call goes through this object's pointer, and only an error raised on the
  /// native side comes back, as a rethrown exception.
  /// </summary>
  public void MultiplyAssign(AffineMatrix4x4 other) {
    telvaVoPINVOKE.AffineMatrix4x4_MultiplyAssign(swigCPtr, AffineMatrix4x4.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// LessThan, EqualWith and NotEqualWith return the native result directly; a null argument
  /// reaches native code as a null pointer.
  /// </summary>
  public bool LessThan(AffineMatrix4x4 m) {
    bool ret = telvaVoPINVOKE.AffineMatrix4x4_LessThan(swigCPtr, AffineMatrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(AffineMatrix4x4 m) {
    bool ret = telvaVoPINVOKE.AffineMatrix4x4_EqualWith(swigCPtr, AffineMatrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(AffineMatrix4x4 m) {
    bool ret = telvaVoPINVOKE.AffineMatrix4x4_NotEqualWith(swigCPtr, AffineMatrix4x4.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both operands and this instance are passed as three pointers to one native call, which returns
  /// no value.
  /// </summary>
  public void mult(AffineMatrix4x4 arg0, AffineMatrix4x4 arg1) {
    telvaVoPINVOKE.AffineMatrix4x4_mult(swigCPtr, AffineMatrix4x4.getCPtr(arg0), AffineMatrix4x4.getCPtr(arg1));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same three pointers as mult but calls a separate native entry point.
  /// </summary>
  public void multSSE(AffineMatrix4x4 lhs, AffineMatrix4x4 rhs) {
    telvaVoPINVOKE.AffineMatrix4x4_multSSE(swigCPtr, AffineMatrix4x4.getCPtr(lhs), AffineMatrix4x4.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// preMult and postMult each pass this instance and one other matrix to a native call with no
  /// return value.
  /// </summary>
  public void preMult(AffineMatrix4x4 arg0) {
    telvaVoPINVOKE.AffineMatrix4x4_preMult__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(AffineMatrix4x4 arg0) {
    telvaVoPINVOKE.AffineMatrix4x4_postMult__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper of the native result, so disposing it frees nothing.
  /// </summary>
  public AffineMatrix4x4 preMultTranslate(Vec3 v) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_preMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AffineMatrix4x4 postMultTranslate(Vec3 v) {
    AffineMatrix4x4 ret = new AffineMatrix4x4(telvaVoPINVOKE.AffineMatrix4x4_postMultTranslate(swigCPtr, Vec3.getCPtr(v)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices are unsigned and are passed straight to native code with no managed range check, and
  /// no pending exception is checked.
  /// </summary>
  public double at(uint i, uint j) {
    double ret = telvaVoPINVOKE.AffineMatrix4x4_at(swigCPtr, i, j);
    return ret;
  }

  /// <summary>
  /// This set overload writes one element and returns nothing, unlike the set overloads above that
  /// return a wrapper.
  /// </summary>
  public void set(double val, uint i, uint j) {
    telvaVoPINVOKE.AffineMatrix4x4_set__SWIG_5(swigCPtr, val, i, j);
  }

}
}
