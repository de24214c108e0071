/*
 * Wraps a native vector built from ints in a disposable class whose calls go through
 * agxSWIGPINVOKE. Each method passes swigCPtr, and the handle of any Vec2i argument via getCPtr,
 * then wraps any vector result. Constructors, static factories and the operators without Assign
 * return a new owning Vec2i. The Assign operators return a non-owning wrapper. Calls that pass a
 * Vec2i handle rethrow a pending native exception; calls with only int arguments do not check.
 * Several results, such as length, distance and Multiply(Vec2i), come back as double, not int.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Vec2i : IDisposable {
	/// <summary>
	/// HandleRef keeps this wrapper reachable while native code uses the handle.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True when Dispose must delete the native object; the Assign operators hand out wrappers with
	/// false.
	/// </summary>
	protected bool swigCMemOwn;

	internal Vec2i(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null Vec2i becomes a zero handle, so the native side, not managed code, sees the missing
	/// argument.
	/// </summary>
	internal static HandleRef getCPtr(Vec2i obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~Vec2i() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed afterwards, so a later
          // Dispose or finalizer run is a no-op.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec2i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null copy is passed as a zero handle; a native error is rethrown after the wrapper is built.
  /// </summary>
  public Vec2i(Vec2i copy) : this(agxSWIGPINVOKE.new_Vec2i__SWIG_0(Vec2i.getCPtr(copy)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2i() : this(agxSWIGPINVOKE.new_Vec2i__SWIG_1(), true) {
  }

  public Vec2i(int r) : this(agxSWIGPINVOKE.new_Vec2i__SWIG_2(r), true) {
  }

  public Vec2i(int x, int y) : this(agxSWIGPINVOKE.new_Vec2i__SWIG_3(x, y), true) {
  }

  /// <summary>
  /// The int-bounds overload skips the exception check; the Vec2i-bounds overload passes handles
  /// and performs it.
  /// </summary>
  public static Vec2i random(int min, int max) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec2i random(Vec2i min, Vec2i max) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_random__SWIG_1(Vec2i.getCPtr(min), Vec2i.getCPtr(max)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Vec2i v) {
    bool ret = agxSWIGPINVOKE.Vec2i_EqualWith(swigCPtr, Vec2i.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec2i v) {
    bool ret = agxSWIGPINVOKE.Vec2i_NotEqualWith(swigCPtr, Vec2i.getCPtr(v));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither input is consumed or disposed; the result is a new owning Vec2i.
  /// </summary>
  public static Vec2i componentMin(Vec2i v1, Vec2i v2) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_componentMin(Vec2i.getCPtr(v1), Vec2i.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2i componentMax(Vec2i v1, Vec2i v2) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_componentMax(Vec2i.getCPtr(v1), Vec2i.getCPtr(v2)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// minComponent and maxComponent return int values, while minElement and maxElement return uint.
  /// </summary>
  public int minComponent() {
    int ret = agxSWIGPINVOKE.Vec2i_minComponent(swigCPtr);
    return ret;
  }

  public int maxComponent() {
    int ret = agxSWIGPINVOKE.Vec2i_maxComponent(swigCPtr);
    return ret;
  }

  public uint minElement() {
    uint ret = agxSWIGPINVOKE.Vec2i_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = agxSWIGPINVOKE.Vec2i_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No result is returned; the handle of this vector is passed along with both bounds, so any
  /// effect is on this native object.
  /// </summary>
  public void clamp(Vec2i min, Vec2i max) {
    agxSWIGPINVOKE.Vec2i_clamp(swigCPtr, Vec2i.getCPtr(min), Vec2i.getCPtr(max));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = agxSWIGPINVOKE.Vec2i_equalsZero(swigCPtr);
    return ret;
  }

  public void set(int x, int y) {
    agxSWIGPINVOKE.Vec2i_set__SWIG_0(swigCPtr, x, y);
  }

  public void set(int value) {
    agxSWIGPINVOKE.Vec2i_set__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Only this set overload passes a handle, so only it checks for a pending exception.
  /// </summary>
  public void set(Vec2i rhs) {
    agxSWIGPINVOKE.Vec2i_set__SWIG_2(swigCPtr, Vec2i.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Vec2i_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = agxSWIGPINVOKE.Vec2i_isNaN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a double, while Multiply(int) returns a new Vec2i, so the argument type picks both the
  /// operation and the result type.
  /// </summary>
  public double Multiply(Vec2i rhs) {
    double ret = agxSWIGPINVOKE.Vec2i_Multiply__SWIG_0(swigCPtr, Vec2i.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i BitOr(Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_BitOr(swigCPtr, Vec2i.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i Multiply(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2i MultiplyAssign(int rhs) {
    // Ownership false means disposing the returned Vec2i never deletes anything; the native object
    // it wraps belongs elsewhere.
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2i Divide(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Divide(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// The non-owning result is not checked for a pending exception, because only an int is passed.
  /// </summary>
  public Vec2i DivideAssign(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Static form with both operands passed by handle; the owning result is separate from lhs and
  /// rhs on the managed side.
  /// </summary>
  public static Vec2i mul(Vec2i lhs, Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_mul(Vec2i.getCPtr(lhs), Vec2i.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2i div(Vec2i lhs, Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_div(Vec2i.getCPtr(lhs), Vec2i.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i Plus(Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Plus__SWIG_0(swigCPtr, Vec2i.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper borrows its native object; the pending-exception check covers the rhs
  /// handle.
  /// </summary>
  public Vec2i PlusAssign(Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_PlusAssign__SWIG_0(swigCPtr, Vec2i.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i Minus(Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Minus__SWIG_0(swigCPtr, Vec2i.getCPtr(rhs)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i MinusAssign(Vec2i rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_MinusAssign__SWIG_0(swigCPtr, Vec2i.getCPtr(rhs)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i Plus(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2i PlusAssign(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2i Minus(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2i MinusAssign(int rhs) {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The parameterless Minus passes only this handle and returns a new owning Vec2i.
  /// </summary>
  public Vec2i Minus() {
    Vec2i ret = new Vec2i(agxSWIGPINVOKE.Vec2i_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Although the components are ints, length and length2 come back as double from the native call.
  /// </summary>
  public double length() {
    double ret = agxSWIGPINVOKE.Vec2i_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = agxSWIGPINVOKE.Vec2i_length2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a double; a null v2 reaches native code as a zero handle, and any resulting error is
  /// rethrown here.
  /// </summary>
  public double distance2(Vec2i v2) {
    double ret = agxSWIGPINVOKE.Vec2i_distance2(swigCPtr, Vec2i.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec2i v2) {
    double ret = agxSWIGPINVOKE.Vec2i_distance(swigCPtr, Vec2i.getCPtr(v2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Receives only this vector's handle and returns a double.
  /// </summary>
  public double normalize() {
    double ret = agxSWIGPINVOKE.Vec2i_normalize(swigCPtr);
    return ret;
  }

}

}
