/*
 * Wraps a four-component quaternion that lives in native memory: it holds only a handle and
 * forwards every operation through agxSWIGPINVOKE. Each wrapper records whether it owns its native
 * object. Constructors and value-returning methods create owning wrappers. Assign, the *Assign
 * operators and the set overloads that return a Quat create non-owning wrappers around the pointer
 * the native call returns. After most native calls that take object arguments, the wrapper checks
 * SWIGPendingException and rethrows any error the native side recorded. Dispose, whether called
 * directly or from the finalizer, releases an owned native object at most once.
 */
namespace agx {
 using System;
 using System.Runtime.InteropServices;

public class Quat : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native quaternion. HandleRef keeps this wrapper reachable while a native call
  /// that receives the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native object. It is cleared before releasing, so a
  /// repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. cMemoryOwn decides whether Dispose will
  /// delete or unreference it; false makes a view that never frees the memory.
  /// </summary>
  public Quat(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null Quat becomes a zero handle rather than
  /// throwing, so null reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(Quat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose path, so a wrapper that was never disposed still releases
  /// an owned native object when it is collected.
  /// </summary>
  ~Quat() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper, so the release below cannot
  /// run twice at once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // There are two release paths. For a class that isReferencedClass reports as not reference
      // counted, an owned pointer is deleted outright; otherwise an owned pointer is unreferenced.
      // A zero handle or a non-owning wrapper skips both paths.
      if (!isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is dropped before the native delete, so a second Dispose finds swigCMemOwn
          // false and does not delete again.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Quat(swigCPtr);
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
          // There is possibly not enough memory for
          // storing the callstack. Nothing can be done, so just silence this exception.
        } 

      }
      // Once the native object is released the finalizer has nothing left to do, so it is
      // suppressed before base.Dispose continues the base class disposal.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Because i is an int, this calls the get(int) and set(double, int) overloads, not at or
  /// set(double, uint). For example, q[3] = 1.0 calls set(1.0, 3).
  /// </summary>
  public double this[int i] {
    set {
      set(value, i);
    } 
    get {
      return get(i);
    } 
  }

  /// <summary>
  /// x, y, z and w are fixed indices 0, 1, 2 and 3 through the same overloads as the indexer, so
  /// q.w and q[3] read the same component.
  /// </summary>
  public double x {
    set {
      set(value, 0);
    } 
    get {
      return get(0);
    } 
  }

  public double y {
    set {
      set(value, 1);
    } 
    get {
      return get(1);
    } 
  }

  public double z {
    set {
      set(value, 2);
    } 
    get {
      return get(2);
    } 
  }

  public double w {
    set {
      set(value, 3);
    } 
    get {
      return get(3);
    } 
  }

  /// <summary>
  /// Each public constructor allocates a new native quaternion and wraps it with ownership true, so
  /// this wrapper is responsible for releasing it.
  /// </summary>
  public Quat() : this(agxSWIGPINVOKE.new_Quat__SWIG_0(), true) {
  }

  public Quat(double x, double y, double z, double w) : this(agxSWIGPINVOKE.new_Quat__SWIG_1(x, y, z, w), true) {
  }

  public Quat(Vec4 v) : this(agxSWIGPINVOKE.new_Quat__SWIG_2(Vec4.getCPtr(v)), true) {
    // An error the native constructor recorded is rethrown here, after the wrapper already holds
    // the returned pointer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double angle, Vec3 axis) : this(agxSWIGPINVOKE.new_Quat__SWIG_3(angle, Vec3.getCPtr(axis)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) : this(agxSWIGPINVOKE.new_Quat__SWIG_4(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(Vec3 from, Vec3 to) : this(agxSWIGPINVOKE.new_Quat__SWIG_5(Vec3.getCPtr(from), Vec3.getCPtr(to)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(EulerAngles euler) : this(agxSWIGPINVOKE.new_Quat__SWIG_6(EulerAngles.getCPtr(euler)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(Quat copy) : this(agxSWIGPINVOKE.new_Quat__SWIG_7(Quat.getCPtr(copy)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat(AffineMatrix4x4 matrix) : this(agxSWIGPINVOKE.new_Quat__SWIG_8(AffineMatrix4x4.getCPtr(matrix)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat Assign(Quat v) {
    // The result is wrapped with ownership false. It points at whatever object the native assign
    // returns and never frees it, so disposing it leaves that memory alone.
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Assign(swigCPtr, Quat.getCPtr(v)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Quat v) {
    bool ret = agxSWIGPINVOKE.Quat_EqualWith(swigCPtr, Quat.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Quat v) {
    bool ret = agxSWIGPINVOKE.Quat_NotEqualWith(swigCPtr, Quat.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4 asVec4() {
    // asVec4 and asVec3 return owning wrappers, so each result frees its own native vector when
    // disposed.
    Vec4 ret = new Vec4(agxSWIGPINVOKE.Quat_asVec4(swigCPtr), true);
    return ret;
  }

  public Vec3 asVec3() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Quat_asVec3(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// These set overloads change the native quaternion through this handle and return nothing. The
  /// four-double form never checks for a pending error.
  /// </summary>
  public void set(double x, double y, double z, double w) {
    agxSWIGPINVOKE.Quat_set__SWIG_0(swigCPtr, x, y, z, w);
  }

  public void set(Vec4 v) {
    agxSWIGPINVOKE.Quat_set__SWIG_1(swigCPtr, Vec4.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(EulerAngles euler) {
    agxSWIGPINVOKE.Quat_get__SWIG_0(swigCPtr, EulerAngles.getCPtr(euler));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With a convention argument the call checks for a native error; the parameterless overload
  /// below does not.
  /// </summary>
  public Vec3 getAsEulerAngles(SWIGTYPE_p_EulerConvention__Convention convention) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Quat_getAsEulerAngles__SWIG_0(swigCPtr, SWIGTYPE_p_EulerConvention__Convention.getCPtr(convention)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAsEulerAngles() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Quat_getAsEulerAngles__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void get(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.Quat_get__SWIG_1(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void get(OrthoMatrix3x3 matrix) {
    agxSWIGPINVOKE.Quat_get__SWIG_2(swigCPtr, OrthoMatrix3x3.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// angle is passed by ref and axis by handle, so results come back through both; the caller
  /// supplies axis and reads it afterwards.
  /// </summary>
  public void get(ref double angle, Vec3 axis) {
    agxSWIGPINVOKE.Quat_get__SWIG_3(swigCPtr, ref angle, Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the void set overloads, these three return a Quat wrapper with ownership false around
  /// the pointer the native call returns.
  /// </summary>
  public Quat set(EulerAngles euler) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_set__SWIG_2(swigCPtr, EulerAngles.getCPtr(euler)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat set(AffineMatrix4x4 matrix) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_set__SWIG_3(swigCPtr, AffineMatrix4x4.getCPtr(matrix)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat set(OrthoMatrix3x3 matrix) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_set__SWIG_4(swigCPtr, OrthoMatrix3x3.getCPtr(matrix)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool zeroRotation() {
    bool ret = agxSWIGPINVOKE.Quat_zeroRotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Multiply, Divide, Plus, Minus, leftMult, rightMult, conj and inverse return owning wrappers
  /// that the caller should dispose. Each matching *Assign variant returns a non-owning wrapper
  /// instead.
  /// </summary>
  public Quat Multiply(double rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Multiply__SWIG_0(swigCPtr, rhs), true);
    return ret;
  }

  public Quat MultiplyAssign(double rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_MultiplyAssign__SWIG_0(swigCPtr, rhs), false);
    return ret;
  }

  public Quat Multiply(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Multiply__SWIG_1(swigCPtr, Quat.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat MultiplyAssign(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_MultiplyAssign__SWIG_1(swigCPtr, Quat.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat leftMult(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_leftMult(swigCPtr, Quat.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat rightMult(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_rightMult(swigCPtr, Quat.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Divide(double rhs) {
    // The scalar overloads of Multiply and Divide skip the pending-error check; the Quat overloads
    // perform it.
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Divide__SWIG_0(swigCPtr, rhs), true);
    return ret;
  }

  public Quat DivideAssign(double rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_DivideAssign__SWIG_0(swigCPtr, rhs), false);
    return ret;
  }

  public Quat Divide(Quat denom) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Divide__SWIG_1(swigCPtr, Quat.getCPtr(denom)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat DivideAssign(Quat denom) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_DivideAssign__SWIG_1(swigCPtr, Quat.getCPtr(denom)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Plus(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Plus(swigCPtr, Quat.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat PlusAssign(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_PlusAssign(swigCPtr, Quat.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Minus(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Minus__SWIG_0(swigCPtr, Quat.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat MinusAssign(Quat rhs) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_MinusAssign(swigCPtr, Quat.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat Minus() {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_Minus__SWIG_1(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = agxSWIGPINVOKE.Quat_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = agxSWIGPINVOKE.Quat_length2(swigCPtr);
    return ret;
  }

  public Quat conj() {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_conj(swigCPtr), true);
    return ret;
  }

  public Quat inverse() {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_inverse(swigCPtr), true);
    return ret;
  }

  public void setRotate(double angle, double x, double y, double z) {
    agxSWIGPINVOKE.Quat_setRotate__SWIG_0(swigCPtr, angle, x, y, z);
  }

  public void setRotate(double angle, Vec3 vec) {
    agxSWIGPINVOKE.Quat_setRotate__SWIG_1(swigCPtr, angle, Vec3.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    agxSWIGPINVOKE.Quat_setRotate__SWIG_2(swigCPtr, angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotate(Vec3 from, Vec3 to) {
    agxSWIGPINVOKE.Quat_setRotate__SWIG_3(swigCPtr, Vec3.getCPtr(from), Vec3.getCPtr(to));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static rotate allocates and owns a new native quaternion. setRotate passes this instance's
  /// handle and returns nothing.
  /// </summary>
  public static Quat rotate(double angle, double x, double y, double z) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_rotate__SWIG_0(angle, x, y, z), true);
    return ret;
  }

  public static Quat rotate(double angle, Vec3 vec) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_rotate__SWIG_1(angle, Vec3.getCPtr(vec)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quat rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_rotate__SWIG_2(angle1, Vec3.getCPtr(axis1), angle2, Vec3.getCPtr(axis2), angle3, Vec3.getCPtr(axis3)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Quat rotate(Vec3 from, Vec3 to) {
    Quat ret = new Quat(agxSWIGPINVOKE.Quat_rotate__SWIG_3(Vec3.getCPtr(from), Vec3.getCPtr(to)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getRotate(ref double angle, ref double x, ref double y, ref double z) {
    agxSWIGPINVOKE.Quat_getRotate__SWIG_0(swigCPtr, ref angle, ref x, ref y, ref z);
  }

  public void getRotate(ref double angle, Vec3 vec) {
    agxSWIGPINVOKE.Quat_getRotate__SWIG_1(swigCPtr, ref angle, Vec3.getCPtr(vec));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns void and passes this instance's handle first, with t, from and to as further
  /// arguments.
  /// </summary>
  public void slerp(double t, Quat from, Quat to) {
    agxSWIGPINVOKE.Quat_slerp(swigCPtr, t, Quat.getCPtr(from), Quat.getCPtr(to));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes a Vec3 and yields an owning Vec3 wrapper, unlike the Quat-returning
  /// Multiply overloads.
  /// </summary>
  public Vec3 Multiply(Vec3 v) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Quat_Multiply__SWIG_2(swigCPtr, Vec3.getCPtr(v)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double normalize() {
    double ret = agxSWIGPINVOKE.Quat_normalize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// at takes a uint index and pairs with set(double, uint). The indexer and the x, y, z, w
  /// properties use the int overloads below instead. None of these accessors checks the index in
  /// managed code.
  /// </summary>
  public double at(uint i) {
    double ret = agxSWIGPINVOKE.Quat_at(swigCPtr, i);
    return ret;
  }

  public void set(double val, uint i) {
    agxSWIGPINVOKE.Quat_set__SWIG_5(swigCPtr, val, i);
  }

  public double get(int index) {
    double ret = agxSWIGPINVOKE.Quat_get__SWIG_4(swigCPtr, index);
    return ret;
  }

  public void set(double a, int index) {
    agxSWIGPINVOKE.Quat_set__SWIG_6(swigCPtr, a, index);
  }

}

}
