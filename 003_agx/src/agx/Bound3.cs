/*
 * Wraps a native three-dimensional bound with Vec3 corners and forwards each call by handle
 * through agxSWIGPINVOKE. The wrapper keeps a pointer and an ownership flag. Dispose, run once
 * under a lock from user code or the finalizer, either unreferences or deletes an owned pointer
 * and then clears the flag. Corner getters return non-owning Vec3 wrappers, while computed results
 * (size, mid, overlap, translation) are new owned objects. After every call that passes handles, a
 * queued native exception is rethrown.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Bound3 : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during P/Invoke calls that take the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Clearing this flag before releasing means a second Dispose, for example from the finalizer
  /// after an explicit call, finds nothing to release.
  /// </summary>
  protected bool swigCMemOwn;

  public Bound3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Bound3 obj) {
    // Null yields a zero pointer rather than an exception on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound3() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            // Referenced classes give up their pointer through unreference. An access violation
            // raised there is swallowed so cleanup continues.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Bound3(swigCPtr);
        }
      }
      // An already disposed wrapper needs no finalizer pass.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Bound3() : this(agxSWIGPINVOKE.new_Bound3__SWIG_0(), true) {
  }

  public Bound3(Vec3 min, Vec3 max) : this(agxSWIGPINVOKE.new_Bound3__SWIG_1(Vec3.getCPtr(min), Vec3.getCPtr(max)), true) {
    // Checked only after the native constructor returns, so any queued error surfaces here as a
    // thrown exception.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound3(Bound3 other) : this(agxSWIGPINVOKE.new_Bound3__SWIG_2(Bound3.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 min() {
    // Built with ownership false, so this Vec3 wrapper never frees the native value it points to.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Bound3_min__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 max() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Bound3_max__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 size() {
    // Built with ownership true: the returned Vec3 is a separate native object freed on its
    // Dispose.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Bound3_size(swigCPtr), true);
    return ret;
  }

  public Vec3 mid() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Bound3_mid(swigCPtr), true);
    return ret;
  }

  public void set(Vec3 min, Vec3 max) {
    agxSWIGPINVOKE.Bound3_set(swigCPtr, Vec3.getCPtr(min), Vec3.getCPtr(max));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Vec3 value) {
    bool ret = agxSWIGPINVOKE.Bound3_contains(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 calculateOverlap(Bound3 other) {
    // New owned native bound holding the overlap of the two inputs.
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_calculateOverlap(swigCPtr, Bound3.getCPtr(other)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_hasOverlap(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 translate(Vec3 offset) {
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_translate(swigCPtr, Vec3.getCPtr(offset)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_EqualWith(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound3 other) {
    bool ret = agxSWIGPINVOKE.Bound3_NotEqualWith(swigCPtr, Bound3.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 Assign(Bound3 other) {
    // Returned wrapper does not own its pointer, so disposing it releases nothing.
    Bound3 ret = new Bound3(agxSWIGPINVOKE.Bound3_Assign(swigCPtr, Bound3.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.Bound3_isValid(swigCPtr);
    return ret;
  }

}

}
