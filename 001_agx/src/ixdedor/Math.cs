/*
 * Wraps native three-component vectors, one with float components and one with int components, as
 * disposable .NET objects that hold a native pointer and pass their operations on as static calls
 * to telvaVoPINVOKE. Each wrapper records whether it owns its native object. Owning wrappers
 * delete that object in Dispose or in the finalizer, while the wrappers returned by the *Assign
 * methods never delete it. Calls that pass another wrapper check
 * telvaVoPINVOKE.SWIGPendingException afterwards and rethrow any error recorded during the native
 * call; calls that take only numbers skip that check. Arithmetic methods without Assign return a
 * new owned wrapper, and Vec3f's indexer and x, y, z properties read and write single components
 * through get and set.
 */
using System;
using System.Runtime.InteropServices;

namespace ixdedor {

/// <summary>
/// Float vector wrapper. It is usable only while swigCPtr holds a non-zero handle; after Dispose,
/// every forwarding method passes a zero handle to the native call.
/// </summary>
public class Vec3f : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that uses it returns, so the
  /// finalizer cannot delete the object in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before calling
  /// delete_Vec3f.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. The *Assign methods pass cMemoryOwn as false; constructors
  /// and methods that build a new result pass true.
  /// </summary>
  internal Vec3f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so the native call receives a zero
  /// pointer. Any error it raises can only come back through the pending-exception check.
  /// </summary>
  internal static HandleRef getCPtr(Vec3f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that were never disposed; it runs the same Dispose path.
  /// </summary>
  ~Vec3f() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless. The first call deletes an owned native object and zeroes the
  /// handle; later calls find the zero handle and only suppress finalization. The lock serializes
  /// concurrent Dispose calls on the same wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Only an owning wrapper frees native memory; a non-owning wrapper just drops its
          // pointer below.
          telvaVoPINVOKE.delete_Vec3f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The left operand is dereferenced for an instance call, so a null op throws
  /// NullReferenceException. A null op2 reaches the native call as a zero handle. The result is a
  /// new owned wrapper.
  /// </summary>
  public static Vec3f operator + (Vec3f op, Vec3f op2) {
    return op.Plus(op2);
  }

  public static Vec3f operator - (Vec3f op, Vec3f op2) {
    return op.Minus(op2);
  }

  /// <summary>
  /// Vector times vector yields a single float from Multiply(Vec3f), not a vector; the static
  /// mul(lhs, rhs) is the form that returns a Vec3f.
  /// </summary>
  public static float operator * (Vec3f op, Vec3f op2) {
    return op.Multiply(op2);
  }

  /// <summary>
  /// Scaling by a float returns a new owned vector through Multiply(float), leaving op's wrapper as
  /// it was.
  /// </summary>
  public static Vec3f operator * (Vec3f op, float op2) {
    return op.Multiply(op2);
  }

  /// <summary>
  /// Routes through get(int) and set(float, int), not through at or set(float, uint). No range
  /// check on i is made on this side.
  /// </summary>
  public float this[int i] {
    get { return get(i); }
    set { set(value, i); }
  }
  /// <summary>
  /// The int literals 0, 1 and 2 select set(float, int) over set(float, uint), because an identity
  /// conversion to int beats the constant conversion to uint.
  /// </summary>
  public float x {
    get { return get(0); }
    set { set(value, 0); }
  }
  public float y {
    get { return get(1); }
    set { set(value, 1); }
  }
  public float z {
    get { return get(2); }
    set { set(value, 2); }
  }

  /// <summary>
  /// Builds a new owned native vector from copy. Because a wrapper argument is passed, a pending
  /// native error is rethrown once construction returns.
  /// </summary>
  public Vec3f(Vec3f copy) : this(telvaVoPINVOKE.new_Vec3f__SWIG_0(Vec3f.getCPtr(copy)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each random overload returns a new owned vector. The number-only overloads have no
  /// pending-exception check; the overload taking Vec3f bounds has one.
  /// </summary>
  public static Vec3f random(float min, float max) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec3f random(float min) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_random__SWIG_1(min), true);
    return ret;
  }

  public static Vec3f random() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_random__SWIG_2(), true);
    return ret;
  }

  public static Vec3f random(Vec3f min, Vec3f max) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_random__SWIG_3(Vec3f.getCPtr(min), Vec3f.getCPtr(max)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructors that take only numbers pass no wrapper, so they carry no pending-exception check.
  /// </summary>
  public Vec3f() : this(telvaVoPINVOKE.new_Vec3f__SWIG_1(), true) {
  }

  public Vec3f(float r) : this(telvaVoPINVOKE.new_Vec3f__SWIG_2(r), true) {
  }

  public Vec3f(float x, float y, float z) : this(telvaVoPINVOKE.new_Vec3f__SWIG_3(x, y, z), true) {
  }

  /// <summary>
  /// v2 is passed by its Vec2 handle, with zz alongside; a null v2 becomes a zero handle.
  /// </summary>
  public Vec3f(Vec2 v2, float zz) : this(telvaVoPINVOKE.new_Vec3f__SWIG_4(Vec2.getCPtr(v2), zz), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Comparison happens natively. The class overloads no ==, so == on two Vec3f wrappers compares
  /// references, not components.
  /// </summary>
  public bool EqualWith(Vec3f v) {
    bool ret = telvaVoPINVOKE.Vec3f_EqualWith(swigCPtr, Vec3f.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec3f v) {
    bool ret = telvaVoPINVOKE.Vec3f_NotEqualWith(swigCPtr, Vec3f.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes two wrappers; the result is a new owned vector.
  /// </summary>
  public static Vec3f componentMin(Vec3f v1, Vec3f v2) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_componentMin(Vec3f.getCPtr(v1), Vec3f.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3f componentMax(Vec3f v1, Vec3f v2) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_componentMax(Vec3f.getCPtr(v1), Vec3f.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a float component value, whereas minElement and maxElement return uint.
  /// </summary>
  public float minComponent() {
    float ret = telvaVoPINVOKE.Vec3f_minComponent(swigCPtr);
    return ret;
  }

  public float maxComponent() {
    float ret = telvaVoPINVOKE.Vec3f_maxComponent(swigCPtr);
    return ret;
  }

  public uint minElement() {
    uint ret = telvaVoPINVOKE.Vec3f_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = telvaVoPINVOKE.Vec3f_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Works on this vector's native object in place and returns nothing; the bounds go over as
  /// handles.
  /// </summary>
  public void clamp(Vec3f min, Vec3f max) {
    telvaVoPINVOKE.Vec3f_clamp(swigCPtr, Vec3f.getCPtr(min), Vec3f.getCPtr(max));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = telvaVoPINVOKE.Vec3f_equalsZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The set overloads write through the handle in place. Only set(Vec3f) checks for a pending
  /// error, because it is the only one that passes a wrapper.
  /// </summary>
  public void set(float x, float y, float z) {
    telvaVoPINVOKE.Vec3f_set__SWIG_0(swigCPtr, x, y, z);
  }

  public void set(float value) {
    telvaVoPINVOKE.Vec3f_set__SWIG_1(swigCPtr, value);
  }

  /// <summary>
  /// A null rhs is passed as a zero handle; any native error is rethrown here.
  /// </summary>
  public void set(Vec3f rhs) {
    telvaVoPINVOKE.Vec3f_set__SWIG_2(swigCPtr, Vec3f.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Vec3f_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.Vec3f_isNaN(swigCPtr);
    return ret;
  }

  public bool isFinite() {
    bool ret = telvaVoPINVOKE.Vec3f_isFinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Backs operator * for two vectors; the result is a float, not a wrapper.
  /// </summary>
  public float Multiply(Vec3f rhs) {
    float ret = telvaVoPINVOKE.Vec3f_Multiply__SWIG_0(swigCPtr, Vec3f.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owned vector built natively from this vector and rhs.
  /// </summary>
  public Vec3f Raised(Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Raised(swigCPtr, Vec3f.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3f mul(Vec3f lhs, Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_mul(Vec3f.getCPtr(lhs), Vec3f.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3f div(Vec3f lhs, Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_div(Vec3f.getCPtr(lhs), Vec3f.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs operator * with a float; the result is owned by the new wrapper.
  /// </summary>
  public Vec3f Multiply(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the native
  /// object. It stays usable only while that object lives under its real owner.
  /// </summary>
  public Vec3f MultiplyAssign(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// rhs goes to the native call unchecked, so a zero divisor is handled entirely there.
  /// </summary>
  public Vec3f Divide(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Divide(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// Non-owning result, like MultiplyAssign.
  /// </summary>
  public Vec3f DivideAssign(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// Backs operator +. A new owned result is returned after the pending-error check.
  /// </summary>
  public Vec3f Plus(Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Plus__SWIG_0(swigCPtr, Vec3f.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result; the pending check runs because rhs is a wrapper.
  /// </summary>
  public Vec3f PlusAssign(Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_PlusAssign__SWIG_0(swigCPtr, Vec3f.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs operator -; the result is a new owned vector.
  /// </summary>
  public Vec3f Minus(Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Minus__SWIG_0(swigCPtr, Vec3f.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, with the pending check for the rhs wrapper.
  /// </summary>
  public Vec3f MinusAssign(Vec3f rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_MinusAssign__SWIG_0(swigCPtr, Vec3f.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scalar overloads of Plus and Minus pass only numbers and so skip the pending-exception
  /// check.
  /// </summary>
  public Vec3f Plus(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// Non-owning result, like the other *Assign methods.
  /// </summary>
  public Vec3f PlusAssign(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec3f Minus(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec3f MinusAssign(float rhs) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The no-argument overload returns a new owned vector without touching this wrapper's handle
  /// ownership.
  /// </summary>
  public Vec3f Minus() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns double even though the components are float.
  /// </summary>
  public double length() {
    double ret = telvaVoPINVOKE.Vec3f_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = telvaVoPINVOKE.Vec3f_length2(swigCPtr);
    return ret;
  }

  /// <summary>
  /// distance2 and distance take a second wrapper, so both check for pending native errors.
  /// </summary>
  public double distance2(Vec3f v2) {
    double ret = telvaVoPINVOKE.Vec3f_distance2(swigCPtr, Vec3f.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec3f v2) {
    double ret = telvaVoPINVOKE.Vec3f_distance(swigCPtr, Vec3f.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double rather than a vector; normal() is the method that returns a new owned Vec3f.
  /// </summary>
  public double normalize() {
    double ret = telvaVoPINVOKE.Vec3f_normalize(swigCPtr);
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each axis call allocates a new owned vector, so the caller must dispose every result or leave
  /// it to the finalizer.
  /// </summary>
  public static Vec3f X_AXIS() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_X_AXIS(), true);
    return ret;
  }

  public static Vec3f Y_AXIS() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Y_AXIS(), true);
    return ret;
  }

  public static Vec3f Z_AXIS() {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_Z_AXIS(), true);
    return ret;
  }

  /// <summary>
  /// i is passed through unchecked; any range rule belongs to the native call.
  /// </summary>
  public static Vec3f AXIS(uint i) {
    Vec3f ret = new Vec3f(telvaVoPINVOKE.Vec3f_AXIS(i), true);
    return ret;
  }

  /// <summary>
  /// A second, uint-indexed read path beside get(int), which the indexer uses.
  /// </summary>
  public float at(uint i) {
    float ret = telvaVoPINVOKE.Vec3f_at(swigCPtr, i);
    return ret;
  }

  /// <summary>
  /// Chosen for uint indexes; an int literal index picks set(float, int) instead.
  /// </summary>
  public void set(float val, uint i) {
    telvaVoPINVOKE.Vec3f_set__SWIG_3(swigCPtr, val, i);
  }

  /// <summary>
  /// Used by the indexer and the x, y, z getters, with the index passed unchecked.
  /// </summary>
  public float get(int index) {
    float ret = telvaVoPINVOKE.Vec3f_get(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Used by the indexer and the x, y, z setters.
  /// </summary>
  public void set(float a, int index) {
    telvaVoPINVOKE.Vec3f_set__SWIG_4(swigCPtr, a, index);
  }

}

/// <summary>
/// Int-component wrapper with the same ownership, Dispose and pending-error rules as Vec3f. It
/// defines no operators, indexer or x, y, z properties, so all arithmetic and component access go
/// through named methods.
/// </summary>
public class Vec3i : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper alive for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call delete_Vec3i.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vec3i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, as in Vec3f.getCPtr.
  /// </summary>
  internal static HandleRef getCPtr(Vec3i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec3i() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned, then zeroes the handle so later calls do nothing but suppress
  /// finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Vec3i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The copy source goes over as a handle, so a pending native error is rethrown after
  /// construction.
  /// </summary>
  public Vec3i(Vec3i copy) : this(telvaVoPINVOKE.new_Vec3i__SWIG_0(Vec3i.getCPtr(copy)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Integer-bounded random overloads return new owned vectors; only the Vec3i-bounds overload
  /// checks for pending errors.
  /// </summary>
  public static Vec3i random(int min, int max) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_random__SWIG_0(min, max), true);
    return ret;
  }

  public static Vec3i random(int min) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_random__SWIG_1(min), true);
    return ret;
  }

  public static Vec3i random() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_random__SWIG_2(), true);
    return ret;
  }

  public static Vec3i random(Vec3i min, Vec3i max) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_random__SWIG_3(Vec3i.getCPtr(min), Vec3i.getCPtr(max)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i() : this(telvaVoPINVOKE.new_Vec3i__SWIG_1(), true) {
  }

  public Vec3i(int r) : this(telvaVoPINVOKE.new_Vec3i__SWIG_2(r), true) {
  }

  public Vec3i(int x, int y, int z) : this(telvaVoPINVOKE.new_Vec3i__SWIG_3(x, y, z), true) {
  }

  /// <summary>
  /// Takes the same Vec2 wrapper type as the Vec3f constructor, with an int zz.
  /// </summary>
  public Vec3i(Vec2 v2, int zz) : this(telvaVoPINVOKE.new_Vec3i__SWIG_4(Vec2.getCPtr(v2), zz), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The class overloads no ==, so == on two Vec3i wrappers compares references.
  /// </summary>
  public bool EqualWith(Vec3i v) {
    bool ret = telvaVoPINVOKE.Vec3i_EqualWith(swigCPtr, Vec3i.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Vec3i v) {
    bool ret = telvaVoPINVOKE.Vec3i_NotEqualWith(swigCPtr, Vec3i.getCPtr(v));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3i componentMin(Vec3i v1, Vec3i v2) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_componentMin(Vec3i.getCPtr(v1), Vec3i.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3i componentMax(Vec3i v1, Vec3i v2) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_componentMax(Vec3i.getCPtr(v1), Vec3i.getCPtr(v2)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int component value, whereas minElement and maxElement return uint.
  /// </summary>
  public int minComponent() {
    int ret = telvaVoPINVOKE.Vec3i_minComponent(swigCPtr);
    return ret;
  }

  public int maxComponent() {
    int ret = telvaVoPINVOKE.Vec3i_maxComponent(swigCPtr);
    return ret;
  }

  public uint minElement() {
    uint ret = telvaVoPINVOKE.Vec3i_minElement(swigCPtr);
    return ret;
  }

  public uint maxElement() {
    uint ret = telvaVoPINVOKE.Vec3i_maxElement(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Changes this vector in place; a null bound becomes a zero handle.
  /// </summary>
  public void clamp(Vec3i min, Vec3i max) {
    telvaVoPINVOKE.Vec3i_clamp(swigCPtr, Vec3i.getCPtr(min), Vec3i.getCPtr(max));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool equalsZero() {
    bool ret = telvaVoPINVOKE.Vec3i_equalsZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Number-only set overloads have no pending check; set(Vec3i) below has one.
  /// </summary>
  public void set(int x, int y, int z) {
    telvaVoPINVOKE.Vec3i_set__SWIG_0(swigCPtr, x, y, z);
  }

  public void set(int value) {
    telvaVoPINVOKE.Vec3i_set__SWIG_1(swigCPtr, value);
  }

  public void set(Vec3i rhs) {
    telvaVoPINVOKE.Vec3i_set__SWIG_2(swigCPtr, Vec3i.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Vec3i_isValid(swigCPtr);
    return ret;
  }

  public bool isNaN() {
    bool ret = telvaVoPINVOKE.Vec3i_isNaN(swigCPtr);
    return ret;
  }

  public bool isFinite() {
    bool ret = telvaVoPINVOKE.Vec3i_isFinite(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a single int from the two vectors rather than a Vec3i.
  /// </summary>
  public int Multiply(Vec3i rhs) {
    int ret = telvaVoPINVOKE.Vec3i_Multiply__SWIG_0(swigCPtr, Vec3i.getCPtr(rhs));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i Raised(Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Raised(swigCPtr, Vec3i.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3i mul(Vec3i lhs, Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_mul(Vec3i.getCPtr(lhs), Vec3i.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3i div(Vec3i lhs, Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_div(Vec3i.getCPtr(lhs), Vec3i.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i Multiply(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Multiply__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper: disposing it never deletes the native object.
  /// </summary>
  public Vec3i MultiplyAssign(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_MultiplyAssign(swigCPtr, rhs), false);
    return ret;
  }

  /// <summary>
  /// The int divisor goes to the native call unchecked, including zero.
  /// </summary>
  public Vec3i Divide(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Divide(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// Non-owning result, like MultiplyAssign.
  /// </summary>
  public Vec3i DivideAssign(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_DivideAssign(swigCPtr, rhs), false);
    return ret;
  }

  public Vec3i Plus(Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Plus__SWIG_0(swigCPtr, Vec3i.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, with a pending check because rhs is a wrapper.
  /// </summary>
  public Vec3i PlusAssign(Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_PlusAssign__SWIG_0(swigCPtr, Vec3i.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i Minus(Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Minus__SWIG_0(swigCPtr, Vec3i.getCPtr(rhs)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, checked for pending errors.
  /// </summary>
  public Vec3i MinusAssign(Vec3i rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_MinusAssign__SWIG_0(swigCPtr, Vec3i.getCPtr(rhs)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i Plus(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Plus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// Scalar *Assign overloads also return non-owning wrappers, without a pending check.
  /// </summary>
  public Vec3i PlusAssign(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_PlusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec3i Minus(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Minus__SWIG_1(swigCPtr, rhs), true);
    return ret;
  }

  public Vec3i MinusAssign(int rhs) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_MinusAssign__SWIG_1(swigCPtr, rhs), false);
    return ret;
  }

  public Vec3i Minus() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Minus__SWIG_2(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Length values are double even for int components.
  /// </summary>
  public double length() {
    double ret = telvaVoPINVOKE.Vec3i_length(swigCPtr);
    return ret;
  }

  public double length2() {
    double ret = telvaVoPINVOKE.Vec3i_length2(swigCPtr);
    return ret;
  }

  public double distance2(Vec3i v2) {
    double ret = telvaVoPINVOKE.Vec3i_distance2(swigCPtr, Vec3i.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distance(Vec3i v2) {
    double ret = telvaVoPINVOKE.Vec3i_distance(swigCPtr, Vec3i.getCPtr(v2));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a double; normal() returns a new owned Vec3i.
  /// </summary>
  public double normalize() {
    double ret = telvaVoPINVOKE.Vec3i_normalize(swigCPtr);
    return ret;
  }

  public Vec3i normal() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_normal(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each axis call allocates a new owned vector for the caller to dispose.
  /// </summary>
  public static Vec3i X_AXIS() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_X_AXIS(), true);
    return ret;
  }

  public static Vec3i Y_AXIS() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Y_AXIS(), true);
    return ret;
  }

  public static Vec3i Z_AXIS() {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_Z_AXIS(), true);
    return ret;
  }

  public static Vec3i AXIS(uint i) {
    Vec3i ret = new Vec3i(telvaVoPINVOKE.Vec3i_AXIS(i), true);
    return ret;
  }

  /// <summary>
  /// uint-indexed read; get(int) is the int-indexed counterpart.
  /// </summary>
  public int at(uint i) {
    int ret = telvaVoPINVOKE.Vec3i_at(swigCPtr, i);
    return ret;
  }

  public void set(int val, uint i) {
    telvaVoPINVOKE.Vec3i_set__SWIG_3(swigCPtr, val, i);
  }

  public int get(int index) {
    int ret = telvaVoPINVOKE.Vec3i_get(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// A call such as set(5, 2) binds here, because two int arguments match exactly; set(int, uint)
  /// would need a constant conversion.
  /// </summary>
  public void set(int a, int index) {
    telvaVoPINVOKE.Vec3i_set__SWIG_4(swigCPtr, a, index);
  }

}

}
