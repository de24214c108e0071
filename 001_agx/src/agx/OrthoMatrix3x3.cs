/*
 * Wraps a native 3x3 matrix object behind a managed handle and forwards every operation to a
 * matching telvaVoPINVOKE function, passing the held pointer first. Constructors and methods that
 * create a matrix, Vec3 or Quat mark the new wrapper as owner, so its Dispose or finalizer deletes
 * the native object. Assign and the set overloads taking Quat or EulerAngles return wrappers that
 * do not own. Instance methods returning void (set, setRotate, mult, the matrix preMult and
 * postMult, MultiplyAssign) act on this matrix's native object, while static rotate, inverse,
 * transpose and Multiply hand back new ones.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class OrthoMatrix3x3 : IDisposable {
  /// <summary>
  /// Native object address; HandleRef keeps this wrapper reachable for the length of a native call,
  /// so the finalizer cannot delete the object while the call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native matrix; when false, Dispose only clears the handle and
  /// leaves the native memory alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native call hands back a raw pointer; cMemoryOwn decides whether this wrapper
  /// later deletes it.
  /// </summary>
  internal OrthoMatrix3x3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(OrthoMatrix3x3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose always suppresses finalization.
  /// </summary>
  ~OrthoMatrix3x3() {
    Dispose();
  }

  public virtual void Dispose() {
  // The lock serializes an explicit Dispose with the finalizer or with another thread disposing
  // the same wrapper.
  lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose can never delete the
          // same native object twice.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_OrthoMatrix3x3(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the delete and makes getCPtr hand out a
        // null pointer for this object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached even when the handle was already zero, so the finalizer never runs after any
      // Dispose.
      System.GC.SuppressFinalize(this);
    }
  }

  public OrthoMatrix3x3() : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_0(), true) {
  }

  /// <summary>
  /// A null mat passes a null pointer; any error the native side records is rethrown by the
  /// pending-exception check below.
  /// </summary>
  public OrthoMatrix3x3(OrthoMatrix3x3 mat) : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_1(OrthoMatrix3x3.getCPtr(mat)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ptr is passed by ref, so native code receives the address of the caller's variable, not a copy
  /// of its value.
  /// </summary>
  public OrthoMatrix3x3(ref double ptr) : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_2(ref ptr), true) {
  }

  public OrthoMatrix3x3(Quat quat) : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_3(Quat.getCPtr(quat)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public OrthoMatrix3x3(EulerAngles euler) : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_4(EulerAngles.getCPtr(euler)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRow(uint row, Vec3 vec) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRow(swigCPtr, row, Vec3.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getRow(uint row) {
    // The row comes back as a new native Vec3 that the returned wrapper owns and deletes on
    // Dispose.
    Vec3 ret = new Vec3(telvaVoPINVOKE.OrthoMatrix3x3_getRow(swigCPtr, row), true);
    return ret;
  }

  public void setColumn(uint col, Vec3 vec) {
    telvaVoPINVOKE.OrthoMatrix3x3_setColumn(swigCPtr, col, Vec3.getCPtr(vec));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nine elements are passed in parameter order, from a00 first to a22 last.
  /// </summary>
  public OrthoMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(telvaVoPINVOKE.new_OrthoMatrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  public bool LessThan(OrthoMatrix3x3 m) {
    // The comparison is computed natively; a null m becomes a null pointer, and any recorded
    // native error surfaces through the check below.
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_LessThan(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(OrthoMatrix3x3 m) {
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_EqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(OrthoMatrix3x3 m) {
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_NotEqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_isNaN(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = telvaVoPINVOKE.OrthoMatrix3x3_isIdentity(swigCPtr);
    return ret;
  }

  public OrthoMatrix3x3 inverse() {
    // The result is a new owned matrix; this wrapper's handle is left unchanged.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_inverse(swigCPtr), true);
    return ret;
  }

  public OrthoMatrix3x3 transpose() {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_transpose(swigCPtr), true);
    return ret;
  }

  public OrthoMatrix3x3 Assign(OrthoMatrix3x3 rhs) {
    // The returned wrapper is built with ownership false, so disposing it never deletes native
    // memory; only this wrapper may delete its own object.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_Assign(swigCPtr, OrthoMatrix3x3.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(OrthoMatrix3x3 rhs) {
    telvaVoPINVOKE.OrthoMatrix3x3_set__SWIG_0(swigCPtr, OrthoMatrix3x3.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the ref constructor, the native side receives the address of ptr.
  /// </summary>
  public void set(ref double ptr) {
    telvaVoPINVOKE.OrthoMatrix3x3_set__SWIG_1(swigCPtr, ref ptr);
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    telvaVoPINVOKE.OrthoMatrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  public OrthoMatrix3x3 set(Quat q) {
    // This follows the same non-owning pattern as Assign: the returned wrapper's Dispose leaves
    // the native object alone.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_set__SWIG_3(swigCPtr, Quat.getCPtr(q)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; the native call receives q's pointer, whereas get() below creates and returns
  /// a new owned Quat.
  /// </summary>
  public void get(Quat q) {
    telvaVoPINVOKE.OrthoMatrix3x3_get__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat get() {
    Quat ret = new Quat(telvaVoPINVOKE.OrthoMatrix3x3_get__SWIG_1(swigCPtr), true);
    return ret;
  }

  public OrthoMatrix3x3 set(EulerAngles e) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void get(EulerAngles e) {
    telvaVoPINVOKE.OrthoMatrix3x3_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIdentity() {
    telvaVoPINVOKE.OrthoMatrix3x3_setIdentity(swigCPtr);
  }

  /// <summary>
  /// The setRotate overloads return nothing and act on this matrix's native object; the static
  /// rotate overloads further down build a new owned matrix instead.
  /// </summary>
  public void setRotate(Vec3 from, Vec3 to) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRotate__SWIG_0(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle, Vec3 axis) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRotate__SWIG_1(swigCPtr, angle, Vec3.getCPtr(axis));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle, double x, double y, double z) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRotate__SWIG_2(swigCPtr, angle, x, y, z);
  }

  public void setRotate(Quat arg0) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRotate__SWIG_3(swigCPtr, Quat.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    telvaVoPINVOKE.OrthoMatrix3x3_setRotate__SWIG_4(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no existing matrix is needed; the result is a new owned matrix.
  /// </summary>
  public static OrthoMatrix3x3 rotate(Vec3 from, Vec3 to) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, double x, double y, double z) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, Vec3 axis) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The preMult and postMult overloads taking a Vec3 return a new owned vector; the overloads
  /// taking a matrix return nothing and act on this matrix.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.OrthoMatrix3x3_preMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.OrthoMatrix3x3_postMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.OrthoMatrix3x3_Multiply__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getScale() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.OrthoMatrix3x3_getScale(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns nothing; the native call receives this matrix's pointer followed by both inputs, and
  /// null inputs become null pointers.
  /// </summary>
  public void mult(OrthoMatrix3x3 arg0, OrthoMatrix3x3 arg1) {
    telvaVoPINVOKE.OrthoMatrix3x3_mult(swigCPtr, OrthoMatrix3x3.getCPtr(arg0), OrthoMatrix3x3.getCPtr(arg1));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void preMult(OrthoMatrix3x3 arg0) {
    telvaVoPINVOKE.OrthoMatrix3x3_preMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(OrthoMatrix3x3 arg0) {
    telvaVoPINVOKE.OrthoMatrix3x3_postMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MultiplyAssign acts on this matrix, whereas Multiply below returns a new owned matrix and
  /// leaves this handle unchanged.
  /// </summary>
  public void MultiplyAssign(OrthoMatrix3x3 other) {
    telvaVoPINVOKE.OrthoMatrix3x3_MultiplyAssign(swigCPtr, OrthoMatrix3x3.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public OrthoMatrix3x3 Multiply(OrthoMatrix3x3 m) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(telvaVoPINVOKE.OrthoMatrix3x3_Multiply__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
