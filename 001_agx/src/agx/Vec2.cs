/*
 * Wraps a native vector built from doubles in a disposable class. Each call passes swigCPtr, and
 * the handle of any Vec2 argument via getCPtr, to telvaVoPINVOKE. Constructors, static factories
 * and the operators without Assign return a new Vec2 that owns its native object. The Assign
 * operators return a wrapper that does not own one. After each call that passes a Vec2 handle, a
 * pending native exception is rethrown; calls taking only doubles skip that check. Dispose frees
 * the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Vec2 : IDisposable {
	/// <summary>
	/// HandleRef keeps this wrapper alive during each native call that receives the handle.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True for wrappers that must delete their native object; false for the results of the Assign
	/// operators.
	/// </summary>
	protected bool swigCMemOwn;

	internal Vec2(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	}

	/// <summary>
	/// A null Vec2 argument becomes a zero handle rather than a managed exception; any error is
	/// then reported through the pending-exception check.
	/// </summary>
	internal static HandleRef getCPtr(Vec2 obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  ~Vec2() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed after it, so repeated
          // Dispose or finalizer calls do nothing.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Vec2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null copy passes a zero handle; an error recorded during native construction is rethrown
  /// once the wrapper exists.
  /// </summary>
  public Vec2(Vec2 copy) : this(telvaVoPINVOKE.new_Vec2__SWIG_0(Vec2.getCPtr(copy)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2() : this(telvaVoPINVOKE.new_Vec2__SWIG_1(), true) {
  }

  public Vec2(double r) : this(telvaVoPINVOKE.new_Vec2__SWIG_2(r), true) {
  }

  public Vec2(double x, double y) : this(telvaVoPINVOKE.new_Vec2__SWIG_3(x, y), true) {
  }

  /// <summary>
  /// The scalar-bounds overload goes straight to native code without an exception check, while the
  /// Vec2-bounds overload passes handles and is checked.
  /// </summary>
  public static Vec2 random(double min, double max) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec2 random(Vec2 min, Vec2 max) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_random__SWIG_1(Vec2.getCPtr(min), Vec2.getCPtr(max)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Vec2 v) {
    bool ret = telvaVoPINVOKE.Vec2_EqualWith(swigCPtr, Vec2.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec2 v) {
    bool ret = telvaVoPINVOKE.Vec2_NotEqualWith(swigCPtr, Vec2.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both inputs go in by handle and neither is disposed here; the result is a separate, owning
  /// Vec2.
  /// </summary>
  public static Vec2 componentMin(Vec2 v1, Vec2 v2) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_componentMin(Vec2.getCPtr(v1), Vec2.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2 componentMax(Vec2 v1, Vec2 v2) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_componentMax(Vec2.getCPtr(v1), Vec2.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double minComponent() {
    double ret = telvaVoPINVOKE.Vec2_minComponent(swigCPtr);
    return ret;
  }

  public double maxComponent() {
    double ret = telvaVoPINVOKE.Vec2_maxComponent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// minElement and maxElement return a uint, whereas minComponent and maxComponent return a
  /// double.
  /// </summary>
  public uint minElement() {
    uint ret = telvaVoPINVOKE.Vec2_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = telvaVoPINVOKE.Vec2_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing and passes this vector's handle with both bounds, so any change lands on the
  /// native object this wrapper points to.
  /// </summary>
  public void clamp(Vec2 min, Vec2 max) {
    telvaVoPINVOKE.Vec2_clamp(swigCPtr, Vec2.getCPtr(min), Vec2.getCPtr(max));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = telvaVoPINVOKE.Vec2_equalsZero(swigCPtr);
    return ret;
  }

  public void set(double x, double y) {
    telvaVoPINVOKE.Vec2_set__SWIG_0(swigCPtr, x, y);
  }

  public void set(double value) {
    telvaVoPINVOKE.Vec2_set__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// Unlike the scalar set overloads, this one passes a handle and therefore rethrows a pending
  /// native exception.
  /// </summary>
  public void set(Vec2 rhs) {
    telvaVoPINVOKE.Vec2_set__SWIG_2(swigCPtr, Vec2.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Vec2_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.Vec2_isNaN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This overload returns a plain double, whereas Multiply(double) returns a new Vec2, so the
  /// argument type decides the result type.
  /// </summary>
  public double Multiply(Vec2 rhs) {
    double ret = telvaVoPINVOKE.Vec2_Multiply__SWIG_0(swigCPtr, Vec2.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 BitOr(Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_BitOr(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Multiply(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 MultiplyAssign(double rhs) {
    // Made with ownership false, so disposing the returned Vec2 frees nothing; its native object
    // stays under the control of whoever owns it.
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2 Divide(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Divide(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 DivideAssign(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Static form taking both operands by handle; the owning result leaves lhs and rhs untouched on
  /// the managed side.
  /// </summary>
  public static Vec2 mul(Vec2 lhs, Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_mul(Vec2.getCPtr(lhs), Vec2.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2 div(Vec2 lhs, Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_div(Vec2.getCPtr(lhs), Vec2.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Plus(Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Plus__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 PlusAssign(Vec2 rhs) {
    // Like the other Assign operators, the returned wrapper borrows rather than owns; rhs is
    // checked for a pending exception afterwards.
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_PlusAssign__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Minus(Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Minus__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 MinusAssign(Vec2 rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_MinusAssign__SWIG_0(swigCPtr, Vec2.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2 Plus(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 PlusAssign(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec2 Minus(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec2 MinusAssign(double rhs) {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The parameterless Minus receives only this vector's handle and returns a new owning Vec2.
  /// </summary>
  public Vec2 Minus() {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Vec2_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  public double length() {
    double ret = telvaVoPINVOKE.Vec2_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = telvaVoPINVOKE.Vec2_length2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both distance methods return doubles and rethrow errors, for example after a null v2 reaches
  /// native code as a zero handle.
  /// </summary>
  public double distance2(Vec2 v2) {
    double ret = telvaVoPINVOKE.Vec2_distance2(swigCPtr, Vec2.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec2 v2) {
    double ret = telvaVoPINVOKE.Vec2_distance(swigCPtr, Vec2.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Receives only this vector's handle and returns a double; whatever the native side does to the
  /// vector happens in place.
  /// </summary>
  public double normalize() {
    double ret = telvaVoPINVOKE.Vec2_normalize(swigCPtr);
    return ret;
  }

}

}
