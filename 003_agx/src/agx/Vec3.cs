/*
 * Wraps a native vector of three doubles and exposes its arithmetic, comparisons and element
 * access to C#. Every operation forwards a HandleRef to agxSWIGPINVOKE. Results that are new
 * vectors are wrapped as owning objects, while the Assign methods return non-owning wrappers.
 * Methods that take Vec3 arguments check SWIGPendingException after the call and rethrow it.
 * Dispose clears swigCMemOwn before releasing native memory, so each wrapper releases it at most
 * once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Vec3 : CSBase, global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must release the native object; it is protected so subclasses
  /// such as Point2D can clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only the pointer is stored here, and cMemoryOwn decides whether Dispose later releases it.
  /// </summary>
  public Vec3(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Vec3 becomes a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Vec3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, and after an explicit Dispose, SuppressFinalize stops the
  /// finalizer from running.
  /// </summary>
  ~Vec3() {
    Dispose();
  }  

  public virtual void Dispose()
  {
    // The lock serializes concurrent Dispose calls on the same object. Both release paths need
    // swigCMemOwn true and a non-zero handle, so a second call releases nothing.
    lock(this)
    {
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          swigCMemOwn = false;
          // An AccessViolationException raised by unreference() is caught and dropped, so Dispose
          // still reaches SuppressFinalize and base.Dispose.
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec3(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The operators forward to the named instance methods, so a null op throws
  /// NullReferenceException, while a null op2 is passed on as a zero handle.
  /// </summary>
  public static Vec3 operator+ (Vec3 op, Vec3 op2)
  {
    return op.Plus(op2);
  }

  public static Vec3 operator- (Vec3 op, Vec3 op2)
  {
    return op.Minus(op2);
  }

  /// <summary>
  /// Vec3 times double gives a new owning Vec3 through Multiply(double), while Vec3 times Vec3
  /// gives a double through Multiply(Vec3).
  /// </summary>
  public static Vec3 operator* (Vec3 op, double op2)
  {
    return op.Multiply(op2);
  }

  public static double operator* (Vec3 op, Vec3 op2)
  {
    return op.Multiply(op2);
  }

  /// <summary>
  /// The indexer and the x, y and z properties go through get(int) and set(double, int), because an
  /// int argument selects that overload over set(double, uint). For example, v.y = 2.5 calls
  /// set(2.5, 1), which reaches Vec3_set__SWIG_4.
  /// </summary>
  public double this[int i]
  {
    get
    {
      return get(i);
    }

    set
    {
      set(value, i);
    }
  }

  /// <summary>
  /// x, y and z map to indices 0, 1 and 2.
  /// </summary>
  public double x
  {
    get
    {
      return get(0);
    }

    set
    {
      set(value, 0);
    }
  }

  public double y
  {
    get
    {
      return get(1);
    }

    set
    {
      set(value, 1);
    }
  }

  public double z
  {
    get
    {
      return get(2);
    }

    set
    {
      set(value, 2);
    }
  }

  /// <summary>
  /// Creates a new owned native vector from copy. A null copy is sent as a zero handle, and any
  /// pending exception is thrown after the wrapper is built.
  /// </summary>
  public Vec3(Vec3 copy) : this(agxSWIGPINVOKE.new_Vec3__SWIG_0(Vec3.getCPtr(copy)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3(Vec3 copy, double value, uint i) : this(agxSWIGPINVOKE.new_Vec3__SWIG_1(Vec3.getCPtr(copy), value, i), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each random overload returns a new owning Vec3, and only the overload with Vec3 bounds checks
  /// for a pending exception.
  /// </summary>
  public static Vec3 random(double min, double max) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec3 random(double min) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_random__SWIG_1(min), true);
    return ret;
  }

  public static Vec3 random() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_random__SWIG_2(), true);
    return ret;
  }

  public static Vec3 random(Vec3 min, Vec3 max) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_random__SWIG_3(Vec3.getCPtr(min), Vec3.getCPtr(max)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3() : this(agxSWIGPINVOKE.new_Vec3__SWIG_2(), true) {
  }
  
  public Vec3(double r) : this(agxSWIGPINVOKE.new_Vec3__SWIG_3(r), true) {
  }
  
  public Vec3(double x, double y, double z) : this(agxSWIGPINVOKE.new_Vec3__SWIG_4(x, y, z), true) {
  }
  
  public Vec3(Vec2 v2, double zz) : this(agxSWIGPINVOKE.new_Vec3__SWIG_5(Vec2.getCPtr(v2), zz), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool EqualWith(Vec3 v) {
    bool ret = agxSWIGPINVOKE.Vec3_EqualWith(swigCPtr, Vec3.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public bool NotEqualWith(Vec3 v) {
    bool ret = agxSWIGPINVOKE.Vec3_NotEqualWith(swigCPtr, Vec3.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Both arguments go to native code as handles, and the result is a new owning wrapper that the
  /// caller disposes or leaves to the finalizer.
  /// </summary>
  new public static Vec3 componentMin(Vec3 v1, Vec3 v2) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_componentMin(Vec3.getCPtr(v1), Vec3.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  new public static Vec3 componentMax(Vec3 v1, Vec3 v2) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_componentMax(Vec3.getCPtr(v1), Vec3.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public double minComponent() {
    double ret = agxSWIGPINVOKE.Vec3_minComponent(swigCPtr);
    return ret;
  }
  
  public double maxComponent() {
    double ret = agxSWIGPINVOKE.Vec3_maxComponent(swigCPtr);
    return ret;
  }
  
  public uint minElement() {
    uint ret = agxSWIGPINVOKE.Vec3_minElement(swigCPtr);
    return ret;
  }
  
  public uint maxElement() {
    uint ret = agxSWIGPINVOKE.Vec3_maxElement(swigCPtr);
    return ret;
  }
  
  public void clamp(Vec3 min, Vec3 max) {
    agxSWIGPINVOKE.Vec3_clamp(swigCPtr, Vec3.getCPtr(min), Vec3.getCPtr(max));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool equalsZero() {
    bool ret = agxSWIGPINVOKE.Vec3_equalsZero(swigCPtr);
    return ret;
  }
  
  /// <summary>
  /// Of the set overloads, only the one taking a Vec3 checks for a pending exception afterwards.
  /// </summary>
  public void set(double x, double y, double z) {
    agxSWIGPINVOKE.Vec3_set__SWIG_0(swigCPtr, x, y, z);
  }
  
  public void set(double value) {
    agxSWIGPINVOKE.Vec3_set__SWIG_1(swigCPtr, value);
  }
  
  public void set(Vec3 rhs) {
    agxSWIGPINVOKE.Vec3_set__SWIG_2(swigCPtr, Vec3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Vec3_isValid(swigCPtr);
    return ret;
  }
  
  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Vec3_isNaN(swigCPtr);
    return ret;
  }
  
  public bool isFinite() {
    bool ret = agxSWIGPINVOKE.Vec3_isFinite(swigCPtr);
    return ret;
  }
  
  /// <summary>
  /// Returns a double and backs the Vec3 * Vec3 operator.
  /// </summary>
  public double Multiply(Vec3 rhs) {
    double ret = agxSWIGPINVOKE.Vec3_Multiply__SWIG_0(swigCPtr, Vec3.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Raised and cross return new owning wrappers around their native results, and they rethrow
  /// pending exceptions caused by rhs.
  /// </summary>
  public Vec3 Raised(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Raised(swigCPtr, Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 cross(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_cross(swigCPtr, Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  new public static Vec3 mul(Vec3 lhs, Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_mul(Vec3.getCPtr(lhs), Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  new public static Vec3 div(Vec3 lhs, Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_div(Vec3.getCPtr(lhs), Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Non-assigning arithmetic wraps its native result with ownership true, so each call yields a
  /// new wrapper that the caller owns.
  /// </summary>
  public Vec3 Multiply(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }
  
  /// <summary>
  /// The Assign methods wrap their native result with cMemoryOwn false. For example,
  /// v.MultiplyAssign(2) returns a Vec3 whose Dispose finds swigCMemOwn false and skips both
  /// release branches.
  /// </summary>
  public Vec3 MultiplyAssign(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }
  
  public Vec3 Divide(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Divide(swigCPtr, rhs), true);
    return ret;
  }
  
  public Vec3 DivideAssign(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }
  
  public Vec3 Plus(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Plus__SWIG_0(swigCPtr, Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 PlusAssign(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_PlusAssign__SWIG_0(swigCPtr, Vec3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 Minus(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Minus__SWIG_0(swigCPtr, Vec3.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 MinusAssign(Vec3 rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_MinusAssign__SWIG_0(swigCPtr, Vec3.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public Vec3 Plus(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }
  
  public Vec3 PlusAssign(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }
  
  public Vec3 Minus(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }
  
  public Vec3 MinusAssign(double rhs) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }
  
  /// <summary>
  /// This parameterless Minus returns a new owning Vec3, and it is separate from operator-, which
  /// takes two operands and calls Minus(Vec3).
  /// </summary>
  public Vec3 Minus() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }
  
  public double length() {
    double ret = agxSWIGPINVOKE.Vec3_length(swigCPtr);
    return ret;
  }
  
  public double length2() {
    double ret = agxSWIGPINVOKE.Vec3_length2(swigCPtr);
    return ret;
  }
  
  public double distance2(Vec3 v2) {
    double ret = agxSWIGPINVOKE.Vec3_distance2(swigCPtr, Vec3.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public double distance(Vec3 v2) {
    double ret = agxSWIGPINVOKE.Vec3_distance(swigCPtr, Vec3.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// normalize returns a double from native code, while normal returns a new owning Vec3.
  /// </summary>
  public double normalize() {
    double ret = agxSWIGPINVOKE.Vec3_normalize(swigCPtr);
    return ret;
  }
  
  public Vec3 normal() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_normal(swigCPtr), true);
    return ret;
  }
  
  /// <summary>
  /// Each call to an axis factory creates a new wrapper, so two calls give two separate owning
  /// objects.
  /// </summary>
  new public static Vec3 X_AXIS() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_X_AXIS(), true);
    return ret;
  }
  
  new public static Vec3 Y_AXIS() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Y_AXIS(), true);
    return ret;
  }
  
  new public static Vec3 Z_AXIS() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_Z_AXIS(), true);
    return ret;
  }
  
  new public static Vec3 AXIS(uint i) {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Vec3_AXIS(i), true);
    return ret;
  }
  
  /// <summary>
  /// at takes a uint and get takes an int, and each forwards the index to native code through its
  /// own entry point. The indexer and the x, y and z properties use get.
  /// </summary>
  public double at(uint i) {
    double ret = agxSWIGPINVOKE.Vec3_at(swigCPtr, i);
    return ret;
  }
  
  /// <summary>
  /// This overload is chosen only for uint arguments such as 2u, because int literals resolve to
  /// set(double, int).
  /// </summary>
  public void set(double val, uint i) {
    agxSWIGPINVOKE.Vec3_set__SWIG_3(swigCPtr, val, i);
  }
  
  public double get(int index) {
    double ret = agxSWIGPINVOKE.Vec3_get(swigCPtr, index);
    return ret;
  }
  
  public void set(double a, int index) {
    agxSWIGPINVOKE.Vec3_set__SWIG_4(swigCPtr, a, index);
  }
}
}
