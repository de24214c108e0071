/*
 * Wraps a native two-dimensional box whose corners are Vec2 values, forwarding every operation to
 * telvaVoPINVOKE through a HandleRef. An owned native object is deleted once, by Dispose or the
 * finalizer. Vec2 and Bound2 arguments travel as handles from getCPtr, and calls that take them
 * rethrow any exception the native side left pending. Results differ in ownership: some are new
 * owned objects, others are non-owning wrappers.
 */
namespace agx {
public class Bound2 : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Bound2(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Ownership is fixed here; internal callers pass false for results that this wrapper must
    // never delete.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound2 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound2() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed; the branch then skips both the delete and the reset.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Bound2(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Bound2() : this(telvaVoPINVOKE.new_Bound2__SWIG_0(), true) {
  }

  public Bound2(Vec2 min, Vec2 max) : this(telvaVoPINVOKE.new_Bound2__SWIG_1(Vec2.getCPtr(min), Vec2.getCPtr(max)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound2(Bound2 other) : this(telvaVoPINVOKE.new_Bound2__SWIG_2(Bound2.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 min() {
    // The Vec2 is built with ownership false, so disposing it frees nothing; max() behaves the
    // same.
    Vec2 ret = new Vec2(telvaVoPINVOKE.Bound2_min__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec2 max() {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Bound2_max__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec2 size() {
    // Unlike min() and max(), size() and mid() return owned Vec2 results that are freed on dispose
    // or finalization.
    Vec2 ret = new Vec2(telvaVoPINVOKE.Bound2_size(swigCPtr), true);
    return ret;
  }

  public Vec2 mid() {
    Vec2 ret = new Vec2(telvaVoPINVOKE.Bound2_mid(swigCPtr), true);
    return ret;
  }

  public void set(Vec2 min, Vec2 max) {
    telvaVoPINVOKE.Bound2_set(swigCPtr, Vec2.getCPtr(min), Vec2.getCPtr(max));
    // Errors recorded by the native set are thrown here after the call.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Vec2 value) {
    bool ret = telvaVoPINVOKE.Bound2_contains(swigCPtr, Vec2.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 calculateOverlap(Bound2 other) {
    Bound2 ret = new Bound2(telvaVoPINVOKE.Bound2_calculateOverlap(swigCPtr, Bound2.getCPtr(other)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound2 other) {
    bool ret = telvaVoPINVOKE.Bound2_hasOverlap(swigCPtr, Bound2.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 translate(Vec2 offset) {
    // translate takes a Vec2 handle, so unlike Bound1.translate it checks for a pending exception;
    // the result is a new owned Bound2.
    Bound2 ret = new Bound2(telvaVoPINVOKE.Bound2_translate(swigCPtr, Vec2.getCPtr(offset)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Bound2 other) {
    bool ret = telvaVoPINVOKE.Bound2_EqualWith(swigCPtr, Bound2.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound2 other) {
    bool ret = telvaVoPINVOKE.Bound2_NotEqualWith(swigCPtr, Bound2.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound2 Assign(Bound2 other) {
    // Assign yields a non-owning Bound2: disposing it only zeroes its handle and leaves the native
    // object in place.
    Bound2 ret = new Bound2(telvaVoPINVOKE.Bound2_Assign(swigCPtr, Bound2.getCPtr(other)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Bound2_isValid(swigCPtr);
    return ret;
  }

}

}
