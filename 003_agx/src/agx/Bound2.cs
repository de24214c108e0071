/*
 * Wraps a native two-dimensional bound whose corners are Vec2 values, forwarding each call through
 * agxSWIGPINVOKE by handle. Ownership is decided at construction: owned pointers are deleted or
 * unreferenced once in Dispose, and non-owned ones are left alone. Results differ in ownership.
 * min and max come back as wrappers that do not own their Vec2, while size, mid, overlap and
 * translate results own a fresh native object. Calls that take handles check for a queued native
 * exception afterwards and rethrow it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Bound2 : CSBase, IDisposable {
  /// <summary>
  /// Kept as a HandleRef so this wrapper stays reachable for the whole duration of each native call
  /// that uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Dispose reads and clears it under the lock, so repeated Dispose or
  /// finalization releases at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public Bound2(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Bound2 obj) {
    // Null becomes a zero pointer, so passing null is left for the native side to handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound2() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes Dispose between user code and the finalizer thread.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Bound2(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Bound2() : this(agxSWIGPINVOKE.new_Bound2__SWIG_0(), true) {
  }

  public Bound2(Vec2 min, Vec2 max) : this(agxSWIGPINVOKE.new_Bound2__SWIG_1(Vec2.getCPtr(min), Vec2.getCPtr(max)), true) {
    // Both corners are passed by handle. A null Vec2 arrives as a zero pointer, and any error the
    // native constructor queued is thrown after the wrapper exists.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound2(Bound2 other) : this(agxSWIGPINVOKE.new_Bound2__SWIG_2(Bound2.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 min() {
    // Ownership false: disposing the returned Vec2 leaves the native value untouched.
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Bound2_min__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec2 max() {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Bound2_max__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec2 size() {
    // Ownership true, unlike min and max: the size is a new native Vec2 freed when the returned
    // wrapper is disposed.
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Bound2_size(swigCPtr), true);
    return ret;
  }

  public Vec2 mid() {
    Vec2 ret = new Vec2(agxSWIGPINVOKE.Bound2_mid(swigCPtr), true);
    return ret;
  }

  public void set(Vec2 min, Vec2 max) {
    agxSWIGPINVOKE.Bound2_set(swigCPtr, Vec2.getCPtr(min), Vec2.getCPtr(max));
    // Rethrows a native exception queued while the corners were being set.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Vec2 value) {
    bool ret = agxSWIGPINVOKE.Bound2_contains(swigCPtr, Vec2.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 calculateOverlap(Bound2 other) {
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_calculateOverlap(swigCPtr, Bound2.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_hasOverlap(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 translate(Vec2 offset) {
    // The translated bound is a new owned native object.
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_translate(swigCPtr, Vec2.getCPtr(offset)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_EqualWith(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound2 other) {
    bool ret = agxSWIGPINVOKE.Bound2_NotEqualWith(swigCPtr, Bound2.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 Assign(Bound2 other) {
    // Non-owning result, so disposing it does not release anything.
    Bound2 ret = new Bound2(agxSWIGPINVOKE.Bound2_Assign(swigCPtr, Bound2.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound2_isValid(swigCPtr);
    return ret;
  }

}

}
