/*
 * Wraps a native 3x3 matrix object behind a handle and forwards every operation, such as
 * construction, row and column access, comparison, conversion to and from Quat and EulerAngles,
 * rotation setup and multiplication, to functions on agxSWIGPINVOKE. Each instance pairs the
 * native pointer with an ownership flag that decides whether Dispose or the finalizer releases the
 * native memory. Calls that take wrapper arguments check SWIGPendingException afterwards, so an
 * error the native side reported during the call is thrown in C#. Results come back either as new
 * owning wrappers or as non-owning wrappers over a pointer the native call returned.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class OrthoMatrix3x3 : CSBase, IDisposable {
  /// <summary>
  /// Native object address; getCPtr hands it to native calls, and it is kept after Dispose, so
  /// later calls still pass the same address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer run releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; base(false) is passed regardless of cMemoryOwn, and this
  /// class tracks ownership itself in swigCMemOwn.
  /// </summary>
  public OrthoMatrix3x3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions receive a null pointer instead of C#
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(OrthoMatrix3x3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OrthoMatrix3x3() {
    Dispose();
  }

  /// <summary>
  /// Locking on the instance serializes an explicit Dispose with any other Dispose on the same
  /// object. Ownership is dropped before the release call, so even if that call throws, no later
  /// Dispose tries again.
  /// </summary>
  public virtual void Dispose() {
      lock(this) {
    // Reference-counted native objects are released by dropping this wrapper's reference rather
    // than deleted outright, so other holders of the same object keep it alive.
    if(isReferencedClass()) {
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;            
        try {
          unreference();
        }
        catch (System.AccessViolationException) {
          // Silently catches potential exception when calling delete on base reference pointer after having called SwigDirectorDisconnect on a director subclass
          // This is somewhat dependent on compiler and run time behaviour as the Base instance can live on after the destruction of member
        }
      }
    } else {
    // Non-counted objects are deleted directly, but only when this wrapper owns them and the
    // pointer is non-zero; non-owning wrappers from Assign or set(Quat) skip this.
    if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
      agxSWIGPINVOKE.delete_OrthoMatrix3x3(swigCPtr);
    }
    }
    // Suppressing finalization here means the finalizer cannot call Dispose a second time after an
    // explicit Dispose.
    GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor creates a new native object and passes true, so the resulting wrapper
  /// owns and later frees it.
  /// </summary>
  public OrthoMatrix3x3() : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_0(), true) {
  }

  /// <summary>
  /// A null mat reaches the native copy constructor as a zero handle via getCPtr, and any error it
  /// records is thrown right after construction.
  /// </summary>
  public OrthoMatrix3x3(OrthoMatrix3x3 mat) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_1(OrthoMatrix3x3.getCPtr(mat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The double is passed by reference, so the native constructor receives its address rather than
  /// a copy of the value.
  /// </summary>
  public OrthoMatrix3x3(ref double ptr) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_2(ref ptr), true) {
  }

  public OrthoMatrix3x3(Quat quat) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_3(Quat.getCPtr(quat)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OrthoMatrix3x3(EulerAngles euler) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_4(EulerAngles.getCPtr(euler)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native setter validates nothing visible here; any error it records for the row or vector
  /// is rethrown after the call.
  /// </summary>
  public void setRow(uint row, Vec3 vec) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRow(swigCPtr, row, Vec3.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getRow(uint row) {
    // The native function returns a newly allocated vector, and passing true makes the returned
    // Vec3 responsible for freeing it.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.OrthoMatrix3x3_getRow(swigCPtr, row), true);
    return ret;
  }

  public void setColumn(uint col, Vec3 vec) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setColumn(swigCPtr, col, Vec3.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The nine values are passed to the native constructor in parameter order a00 through a22.
  /// </summary>
  public OrthoMatrix3x3(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) : this(agxSWIGPINVOKE.new_OrthoMatrix3x3__SWIG_5(a00, a01, a02, a10, a11, a12, a20, a21, a22), true) {
  }

  /// <summary>
  /// Comparison happens natively; a null m arrives as a zero handle, and any resulting native error
  /// is rethrown here.
  /// </summary>
  public bool EqualWith(OrthoMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_EqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(OrthoMatrix3x3 m) {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_NotEqualWith(swigCPtr, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls that pass only this matrix's handle skip the pending-exception check.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isNaN(swigCPtr);
    return ret;
  }

  public bool isIdentity() {
    bool ret = agxSWIGPINVOKE.OrthoMatrix3x3_isIdentity(swigCPtr);
    return ret;
  }

  public OrthoMatrix3x3 inverse() {
    // Both inverse and transpose return a new owning wrapper and leave this matrix unchanged on
    // the C# side.
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_inverse(swigCPtr), true);
    return ret;
  }

  public OrthoMatrix3x3 transpose() {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_transpose(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with false, so disposing it never deletes or unreferences the
  /// native object that Assign returned.
  /// </summary>
  public OrthoMatrix3x3 Assign(OrthoMatrix3x3 rhs) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_Assign(swigCPtr, OrthoMatrix3x3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(OrthoMatrix3x3 rhs) {
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_0(swigCPtr, OrthoMatrix3x3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with the pointer constructor, the native setter gets the address of the caller's double.
  /// </summary>
  public void set(ref double ptr) {
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_1(swigCPtr, ref ptr);
  }

  public void set(double a00, double a01, double a02, double a10, double a11, double a12, double a20, double a21, double a22) {
    agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_2(swigCPtr, a00, a01, a02, a10, a11, a12, a20, a21, a22);
  }

  /// <summary>
  /// Like Assign, the returned wrapper does not own its pointer; set(EulerAngles) below follows the
  /// same rule.
  /// </summary>
  public OrthoMatrix3x3 set(Quat q) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_3(swigCPtr, Quat.getCPtr(q)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes into the Quat the caller supplies instead of allocating one; get() below returns a new
  /// owned Quat instead.
  /// </summary>
  public void get(Quat q) {
    agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_0(swigCPtr, Quat.getCPtr(q));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat get() {
    Quat ret = new Quat(agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_1(swigCPtr), true);
    return ret;
  }

  public OrthoMatrix3x3 set(EulerAngles e) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_set__SWIG_4(swigCPtr, EulerAngles.getCPtr(e)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's EulerAngles in place, so e must already wrap a native object.
  /// </summary>
  public void get(EulerAngles e) {
    agxSWIGPINVOKE.OrthoMatrix3x3_get__SWIG_2(swigCPtr, EulerAngles.getCPtr(e));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIdentity() {
    agxSWIGPINVOKE.OrthoMatrix3x3_setIdentity(swigCPtr);
  }

  /// <summary>
  /// Each setRotate overload overwrites this matrix in place; the overloads that take wrapper
  /// arguments rethrow native errors, while the all-scalar one skips the check.
  /// </summary>
  public void setRotate(Vec3 from, Vec3 to) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_0(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle, Vec3 axis) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_1(swigCPtr, angle, Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle, double x, double y, double z) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_2(swigCPtr, angle, x, y, z);
  }

  public void setRotate(Quat arg0) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_3(swigCPtr, Quat.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three angle and axis pairs are passed in order to one native call, which combines them into
  /// this matrix.
  /// </summary>
  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    agxSWIGPINVOKE.OrthoMatrix3x3_setRotate__SWIG_4(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static rotate overloads mirror setRotate but return a new owning matrix rather than changing
  /// an existing one.
  /// </summary>
  public static OrthoMatrix3x3 rotate(Vec3 from, Vec3 to) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_0(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, double x, double y, double z) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_1(angle, x, y, z), true);
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle, Vec3 axis) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_2(angle, Vec3.getCPtr(axis)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OrthoMatrix3x3 rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_rotate__SWIG_3(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preMult, postMult and Multiply with a Vec3 each return a new owned vector and leave v and this
  /// matrix unchanged from the C# side.
  /// </summary>
  public Vec3 preMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 postMult(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_0(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getScale() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.OrthoMatrix3x3_getScale(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Stores the product of arg0 and arg1 into this matrix; the previous contents are not passed to
  /// the native call.
  /// </summary>
  public void mult(OrthoMatrix3x3 arg0, OrthoMatrix3x3 arg1) {
    agxSWIGPINVOKE.OrthoMatrix3x3_mult(swigCPtr, OrthoMatrix3x3.getCPtr(arg0), OrthoMatrix3x3.getCPtr(arg1));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix overloads of preMult and postMult change this matrix in place instead of returning
  /// a result.
  /// </summary>
  public void preMult(OrthoMatrix3x3 arg0) {
    agxSWIGPINVOKE.OrthoMatrix3x3_preMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postMult(OrthoMatrix3x3 arg0) {
    agxSWIGPINVOKE.OrthoMatrix3x3_postMult__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(arg0));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// MultiplyAssign updates this matrix in place, whereas Multiply below leaves it as is and
  /// returns a new owning wrapper.
  /// </summary>
  public void MultiplyAssign(OrthoMatrix3x3 other) {
    agxSWIGPINVOKE.OrthoMatrix3x3_MultiplyAssign(swigCPtr, OrthoMatrix3x3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OrthoMatrix3x3 Multiply(OrthoMatrix3x3 m) {
    OrthoMatrix3x3 ret = new OrthoMatrix3x3(agxSWIGPINVOKE.OrthoMatrix3x3_Multiply__SWIG_1(swigCPtr, OrthoMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
