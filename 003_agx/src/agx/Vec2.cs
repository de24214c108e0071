/*
 * Wraps a two-component double vector that lives in native memory, and forwards every operation
 * through agxSWIGPINVOKE. Each instance holds a native pointer and a flag saying whether it owns
 * that memory. Dispose and the finalizer use the flag to free the native object once. Calls that
 * take another Vec2 pass its handle from getCPtr and then rethrow any exception the native side
 * left pending. Methods that return a vector wrap the returned pointer as owned for plain
 * operations and as non-owned for the *Assign variants.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class Vec2 : CSBase, IDisposable {
  /// <summary>
  /// Native address of the vector, held in a HandleRef so this wrapper stays reachable while a
  /// native call that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; it is cleared before release so that a
  /// later Dispose or finalizer run does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Base is given false, so whether this wrapper owns the native memory is tracked only by
  /// swigCMemOwn here.
  /// </summary>
  public Vec2(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null Vec2 maps to a zero handle, so native calls receive a null pointer instead of the
  /// method throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Vec2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Vec2() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads, or a thread and the finalizer, from both seeing swigCMemOwn as
  /// true and releasing the memory twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For referenced classes, ownership means holding a reference that is dropped instead of
          // deleting the object; an access violation during that release is caught and discarded.
          try {unreference();} catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec2(swigCPtr);
        }
      }
      // Called on every path, including non-owning wrappers, so the finalizer never repeats this
      // work.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The operators call instance methods on the left operand, so a null left operand throws
  /// NullReferenceException before any native call is made.
  /// </summary>
  public static Vec2 operator+(Vec2 op, Vec2 op2) {
    return op.Plus(op2);
  }

  public static Vec2 operator-(Vec2 op, Vec2 op2) {
    return op.Minus(op2);
  }

  public static Vec2 operator*(Vec2 op, double op2) {
    return op.Multiply(op2);
  }

  /// <summary>
  /// Vector times vector yields a double from Multiply(Vec2), not a new vector.
  /// </summary>
  public static double operator*(Vec2 op, Vec2 op2) {
    return op.Multiply(op2);
  }
  /// <summary>
  /// Reads and writes go straight to the native get and set, with no range check on i here.
  /// </summary>
  public double this[int i]
  {
    get {
      return get(i);
    }
    set {
      set(value, i);
    }
  }

  /// <summary>
  /// Component index 0; y uses index 1.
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

  /// <summary>
  /// Copies from another wrapper's native object; a null copy passes a zero handle, and any error
  /// the native side reports is thrown here after the wrapper is built.
  /// </summary>
  public Vec2(Vec2 copy) : this(agxSWIGPINVOKE.new_Vec2__SWIG_0(Vec2.getCPtr(copy)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2() : this(agxSWIGPINVOKE.new_Vec2__SWIG_1(), true) {
  }

  public Vec2(double r) : this(agxSWIGPINVOKE.new_Vec2__SWIG_2(r), true) {
  }

  public Vec2(double x, double y) : this(agxSWIGPINVOKE.new_Vec2__SWIG_3(x, y), true) {
  }

  /// <summary>
  /// The result owns its native memory and is freed when disposed.
  /// </summary>
  public static Vec2 random(double min, double max) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec2 random(Vec2 min, Vec2 max) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_random__SWIG_1(Vec2.getCPtr(min), Vec2.getCPtr(max)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answers come from the native comparison; a pending native exception replaces the result.
  /// </summary>
  public bool EqualWith(Vec2 v) {
    bool ret = agxSWIGPINVOKE.Vec2_EqualWith(swigCPtr, Vec2.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec2 v) {
    bool ret = agxSWIGPINVOKE.Vec2_NotEqualWith(swigCPtr, Vec2.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2 componentMin(Vec2 v1, Vec2 v2) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_componentMin(Vec2.getCPtr(v1), Vec2.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2 componentMax(Vec2 v1, Vec2 v2) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_componentMax(Vec2.getCPtr(v1), Vec2.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double minComponent() {
    double ret = agxSWIGPINVOKE.Vec2_minComponent(swigCPtr);
    return ret;
  }

  public double maxComponent() {
    double ret = agxSWIGPINVOKE.Vec2_maxComponent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a uint from the native call, unlike minComponent, which returns a double.
  /// </summary>
  public uint minElement() {
    uint ret = agxSWIGPINVOKE.Vec2_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = agxSWIGPINVOKE.Vec2_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes this vector in place and returns nothing; min and max are passed by handle.
  /// </summary>
  public void clamp(Vec2 min, Vec2 max) {
    agxSWIGPINVOKE.Vec2_clamp(swigCPtr, Vec2.getCPtr(min), Vec2.getCPtr(max));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = agxSWIGPINVOKE.Vec2_equalsZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each set overload writes into the existing native object instead of allocating a new one.
  /// </summary>
  public void set(double x, double y) {
    agxSWIGPINVOKE.Vec2_set__SWIG_0(swigCPtr, x, y);
  }

  public void set(double value) {
    agxSWIGPINVOKE.Vec2_set__SWIG_1(swigCPtr, value);
  }

  public void set(Vec2 rhs) {
    agxSWIGPINVOKE.Vec2_set__SWIG_2(swigCPtr, Vec2.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Vec2_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Vec2_isNaN(swigCPtr);
    return ret;
  }

  public double Multiply(Vec2 rhs) {
    double ret = agxSWIGPINVOKE.Vec2_Multiply__SWIG_0(swigCPtr, Vec2.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned wrapper built from the native result.
  /// </summary>
  public Vec2 BitOr(Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_BitOr(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Multiply(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// The result wraps the returned pointer with ownership false, so disposing it frees nothing.
  /// Only the wrapper that owns the native object releases it.
  /// </summary>
  public Vec2 MultiplyAssign(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2 Divide(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Divide(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 DivideAssign(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Static, so neither argument is used as this; both pass through getCPtr and may be null
  /// handles.
  /// </summary>
  public static Vec2 mul(Vec2 lhs, Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_mul(Vec2.getCPtr(lhs), Vec2.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2 div(Vec2 lhs, Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_div(Vec2.getCPtr(lhs), Vec2.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Plus(Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Plus__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning rule as MultiplyAssign; the native pending-exception check runs because a Vec2
  /// argument is passed.
  /// </summary>
  public Vec2 PlusAssign(Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_PlusAssign__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Minus(Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Minus__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 MinusAssign(Vec2 rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_MinusAssign__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Plus(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 PlusAssign(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2 Minus(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 MinusAssign(double rhs) {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Unary form with no argument; the result is a new owned vector.
  /// </summary>
  public Vec2 Minus() {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Vec2_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = agxSWIGPINVOKE.Vec2_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = agxSWIGPINVOKE.Vec2_length2(swigCPtr);
    return ret;
  }

  public double distance2(Vec2 v2) {
    double ret = agxSWIGPINVOKE.Vec2_distance2(swigCPtr, Vec2.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec2 v2) {
    double ret = agxSWIGPINVOKE.Vec2_distance(swigCPtr, Vec2.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double normalize() {
    double ret = agxSWIGPINVOKE.Vec2_normalize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked, so valid ranges are set by the native side.
  /// </summary>
  public double get(int index) {
    double ret = agxSWIGPINVOKE.Vec2_get(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The value comes before the index, which is the reverse of how the indexer reads, and the
  /// indexer and the x and y setters depend on this order.
  /// </summary>
  public void set(double a, int index) {
    agxSWIGPINVOKE.Vec2_set__SWIG_3(swigCPtr, a, index);
  }

}
}
