/*
 * Wraps a two-component float vector held in native memory, with the same ownership and disposal
 * scheme as its double counterpart. A HandleRef holds the pointer, and swigCMemOwn decides whether
 * Dispose releases it. Operators and arithmetic methods forward to agxSWIGPINVOKE and wrap each
 * returned pointer. Plain results own their memory, and *Assign results do not. Components are
 * floats, but length, length2, distance, distance2 and normalize return double.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class Vec2f : CSBase, IDisposable {
  /// <summary>
  /// Keeps this wrapper alive for the duration of each native call that receives the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only an owning wrapper deletes or unreferences the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and ownership as given. Passing false makes a view that Dispose never
  /// frees.
  /// </summary>
  public Vec2f(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle for native calls.
  /// </summary>
  public static HandleRef getCPtr(Vec2f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for wrappers that were never disposed explicitly.
  /// </summary>
  ~Vec2f() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, the flag is checked and cleared before the native release, so a repeated
  /// Dispose is a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An access violation while dropping the reference is swallowed, so disposal continues
          // to SuppressFinalize and base.Dispose.
          try {unreference();} catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Non-referenced classes are deleted outright through the native delete call.
          agxSWIGPINVOKE.delete_Vec2f(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null left operand throws before reaching native code because the call goes through an
  /// instance method.
  /// </summary>
  public static Vec2f operator+(Vec2f op, Vec2f op2) {
    return op.Plus(op2);
  }

  public static Vec2f operator-(Vec2f op, Vec2f op2) {
    return op.Minus(op2);
  }

  /// <summary>
  /// The vector-by-vector product returns a float scalar; the vector-by-float product returns a new
  /// Vec2f.
  /// </summary>
  public static float operator*(Vec2f op, Vec2f op2) {
    return op.Multiply(op2);
  }

  public static Vec2f operator*(Vec2f op, float op2) {
    return op.Multiply(op2);
  }
  /// <summary>
  /// No bounds check in managed code; the index is forwarded as is.
  /// </summary>
  public float this[int i]
  {
    get {
      return get(i);
    }
    set {
      set(value, i);
    }
  }

  /// <summary>
  /// Backed by component 0; y uses component 1.
  /// </summary>
  public float x {
    set {
      set(value, 0);
    } 
    get {
      return get(0);
    } 
  }

  public float y {
    set {
      set(value, 1);
    } 
    get {
      return get(1);
    } 
  }

  /// <summary>
  /// A native error during the copy is rethrown after construction, and any wrapper already built
  /// is left to the finalizer.
  /// </summary>
  public Vec2f(Vec2f copy) : this(agxSWIGPINVOKE.new_Vec2f__SWIG_0(Vec2f.getCPtr(copy)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless, single-float and two-float constructors perform no pending-exception check.
  /// </summary>
  public Vec2f() : this(agxSWIGPINVOKE.new_Vec2f__SWIG_1(), true) {
  }

  public Vec2f(float r) : this(agxSWIGPINVOKE.new_Vec2f__SWIG_2(r), true) {
  }

  public Vec2f(float x, float y) : this(agxSWIGPINVOKE.new_Vec2f__SWIG_3(x, y), true) {
  }

  public static Vec2f random(float min, float max) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_random__SWIG_0(min, max), true);
    return ret;
  }

  /// <summary>
  /// The bounds are passed as handles, so a pending native exception is checked after the call.
  /// </summary>
  public static Vec2f random(Vec2f min, Vec2f max) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_random__SWIG_1(Vec2f.getCPtr(min), Vec2f.getCPtr(max)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Vec2f v) {
    bool ret = agxSWIGPINVOKE.Vec2f_EqualWith(swigCPtr, Vec2f.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec2f v) {
    bool ret = agxSWIGPINVOKE.Vec2f_NotEqualWith(swigCPtr, Vec2f.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and owning; the caller disposes the returned vector.
  /// </summary>
  public static Vec2f componentMin(Vec2f v1, Vec2f v2) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_componentMin(Vec2f.getCPtr(v1), Vec2f.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2f componentMax(Vec2f v1, Vec2f v2) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_componentMax(Vec2f.getCPtr(v1), Vec2f.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float minComponent() {
    float ret = agxSWIGPINVOKE.Vec2f_minComponent(swigCPtr);
    return ret;
  }

  public float maxComponent() {
    float ret = agxSWIGPINVOKE.Vec2f_maxComponent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a uint, unlike minComponent, which returns a float.
  /// </summary>
  public uint minElement() {
    uint ret = agxSWIGPINVOKE.Vec2f_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = agxSWIGPINVOKE.Vec2f_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Mutates this vector in place through the native clamp.
  /// </summary>
  public void clamp(Vec2f min, Vec2f max) {
    agxSWIGPINVOKE.Vec2f_clamp(swigCPtr, Vec2f.getCPtr(min), Vec2f.getCPtr(max));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = agxSWIGPINVOKE.Vec2f_equalsZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overwrites the existing native storage; no new object is allocated.
  /// </summary>
  public void set(float x, float y) {
    agxSWIGPINVOKE.Vec2f_set__SWIG_0(swigCPtr, x, y);
  }

  public void set(float value) {
    agxSWIGPINVOKE.Vec2f_set__SWIG_1(swigCPtr, value);
  }

  public void set(Vec2f rhs) {
    agxSWIGPINVOKE.Vec2f_set__SWIG_2(swigCPtr, Vec2f.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Vec2f_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Vec2f_isNaN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a float scalar and backs operator* for two vectors.
  /// </summary>
  public float Multiply(Vec2f rhs) {
    float ret = agxSWIGPINVOKE.Vec2f_Multiply__SWIG_0(swigCPtr, Vec2f.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f BitOr(Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_BitOr(swigCPtr, Vec2f.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f Multiply(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership false, so disposing it does not free the native memory it
  /// points at.
  /// </summary>
  public Vec2f MultiplyAssign(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2f Divide(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Divide(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2f DivideAssign(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Both operands are taken by handle, and either may be a null handle.
  /// </summary>
  public static Vec2f mul(Vec2f lhs, Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_mul(Vec2f.getCPtr(lhs), Vec2f.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2f div(Vec2f lhs, Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_div(Vec2f.getCPtr(lhs), Vec2f.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f Plus(Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Plus__SWIG_0(swigCPtr, Vec2f.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, and also checks for a pending native exception because a Vec2f is passed.
  /// </summary>
  public Vec2f PlusAssign(Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_PlusAssign__SWIG_0(swigCPtr, Vec2f.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f Minus(Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Minus__SWIG_0(swigCPtr, Vec2f.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f MinusAssign(Vec2f rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_MinusAssign__SWIG_0(swigCPtr, Vec2f.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2f Plus(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2f PlusAssign(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2f Minus(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2f MinusAssign(float rhs) {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Negation-style unary call with no argument, returning a new owned vector.
  /// </summary>
  public Vec2f Minus() {
    Vec2f ret = new Vec2f(agxSWIGPINVOKE.Vec2f_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns double even though the components are float.
  /// </summary>
  public double length() {
    double ret = agxSWIGPINVOKE.Vec2f_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = agxSWIGPINVOKE.Vec2f_length2(swigCPtr);
    return ret;
  }

  public double distance2(Vec2f v2) {
    double ret = agxSWIGPINVOKE.Vec2f_distance2(swigCPtr, Vec2f.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec2f v2) {
    double ret = agxSWIGPINVOKE.Vec2f_distance(swigCPtr, Vec2f.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double normalize() {
    double ret = agxSWIGPINVOKE.Vec2f_normalize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Read path used by the indexer and the x and y getters.
  /// </summary>
  public float get(int index) {
    float ret = agxSWIGPINVOKE.Vec2f_get(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The value comes first and the index second, and the indexer and the x and y setters call it in
  /// that order.
  /// </summary>
  public void set(float a, int index) {
    agxSWIGPINVOKE.Vec2f_set__SWIG_3(swigCPtr, a, index);
  }

}
}
