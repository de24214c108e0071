/*
 * Wraps a native one-dimensional bound, a pair of doubles, behind a handle and forwards every
 * query and update through agxSWIGPINVOKE. The pointer constructor records the native pointer and
 * whether this wrapper owns it. Dispose, called directly or from the finalizer, releases an owned
 * pointer at most once. Methods that take another Bound1 pass its handle through getCPtr, then
 * rethrow any exception the native side queued during the call.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Bound1 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector cannot finalize
  /// the wrapper while a P/Invoke call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposing must release the native object. It is cleared before the release, so a
  /// later Dispose call skips it.
  /// </summary>
  protected bool swigCMemOwn;

  public Bound1(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Bound1 obj) {
    // A null wrapper maps to a zero pointer, so a null argument reaches the native side as a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound1() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer thread from releasing the same pointer
    // together.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            // An access violation from unreference is caught so SuppressFinalize and base.Dispose
            // still run.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Bound1(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Bound1() : this(agxSWIGPINVOKE.new_Bound1__SWIG_0(), true) {
  }

  public Bound1(double min, double max) : this(agxSWIGPINVOKE.new_Bound1__SWIG_1(min, max), true) {
  }

  public Bound1(Bound1 other) : this(agxSWIGPINVOKE.new_Bound1__SWIG_2(Bound1.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double min() {
    double ret = agxSWIGPINVOKE.Bound1_min__SWIG_0(swigCPtr);
    return ret;
  }

  public double max() {
    double ret = agxSWIGPINVOKE.Bound1_max__SWIG_0(swigCPtr);
    return ret;
  }

  public double size() {
    double ret = agxSWIGPINVOKE.Bound1_size(swigCPtr);
    return ret;
  }

  public double mid() {
    double ret = agxSWIGPINVOKE.Bound1_mid(swigCPtr);
    return ret;
  }

  public void set(double min, double max) {
    agxSWIGPINVOKE.Bound1_set(swigCPtr, min, max);
  }

  public bool contains(double value) {
    bool ret = agxSWIGPINVOKE.Bound1_contains(swigCPtr, value);
    return ret;
  }

  public Bound1 calculateOverlap(Bound1 other) {
    // The overlap comes back as a new native object owned by the returned wrapper, so disposing
    // that wrapper frees it.
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_calculateOverlap(swigCPtr, Bound1.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_hasOverlap(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 translate(double offset) {
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_translate(swigCPtr, offset), true);
    return ret;
  }

  public bool EqualWith(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_EqualWith(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound1 other) {
    bool ret = agxSWIGPINVOKE.Bound1_NotEqualWith(swigCPtr, Bound1.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 Assign(Bound1 other) {
    // The returned wrapper is built with ownership false, so disposing it releases nothing.
    Bound1 ret = new Bound1(agxSWIGPINVOKE.Bound1_Assign(swigCPtr, Bound1.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound1_isValid(swigCPtr);
    return ret;
  }

}

}
