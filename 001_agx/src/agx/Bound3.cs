/*
 * Wraps a native three-dimensional box with Vec3 corners and forwards each operation to
 * telvaVoPINVOKE through a HandleRef. An owned native object is deleted once, by Dispose or by the
 * finalizer, after which the handle is zero. Vec3 and Bound3 arguments travel as getCPtr handles,
 * with null mapped to a zero handle, and calls that take them rethrow pending native exceptions.
 * min and max hand back non-owning Vec3 wrappers, while size, mid, calculateOverlap and translate
 * hand back owned ones.
 */
namespace agx {
public class Bound3 : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so the finalizer and an explicit Dispose cannot both delete
  /// the object.
  /// </summary>
  protected bool swigCMemOwn;

  internal Bound3(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound3 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound3() {
    // The finalizer reuses Dispose; an owned object that was never disposed is deleted here at
    // collection time.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Bound3(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every path, including a repeat call, so the finalizer does not run after an
      // explicit Dispose.
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Bound3() : this(telvaVoPINVOKE.new_Bound3__SWIG_0(), true) {
  }

  public Bound3(Vec3 min, Vec3 max) : this(telvaVoPINVOKE.new_Bound3__SWIG_1(Vec3.getCPtr(min), Vec3.getCPtr(max)), true) {
    // Both corners are read through their handles; a native error from either is rethrown here.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Bound3(Bound3 other) : this(telvaVoPINVOKE.new_Bound3__SWIG_2(Bound3.getCPtr(other)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 min() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Bound3_min__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 max() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Bound3_max__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 size() {
    // Owned result: the returned Vec3 deletes its native object when disposed or finalized.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Bound3_size(swigCPtr), true);
    return ret;
  }

  public Vec3 mid() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.Bound3_mid(swigCPtr), true);
    return ret;
  }

  public void set(Vec3 min, Vec3 max) {
    telvaVoPINVOKE.Bound3_set(swigCPtr, Vec3.getCPtr(min), Vec3.getCPtr(max));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool contains(Vec3 value) {
    bool ret = telvaVoPINVOKE.Bound3_contains(swigCPtr, Vec3.getCPtr(value));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 calculateOverlap(Bound3 other) {
    // calculateOverlap returns an owned Bound3 whether or not the bounds overlap; use hasOverlap
    // to test that separately.
    Bound3 ret = new Bound3(telvaVoPINVOKE.Bound3_calculateOverlap(swigCPtr, Bound3.getCPtr(other)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound3 other) {
    bool ret = telvaVoPINVOKE.Bound3_hasOverlap(swigCPtr, Bound3.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 translate(Vec3 offset) {
    Bound3 ret = new Bound3(telvaVoPINVOKE.Bound3_translate(swigCPtr, Vec3.getCPtr(offset)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(Bound3 other) {
    bool ret = telvaVoPINVOKE.Bound3_EqualWith(swigCPtr, Bound3.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound3 other) {
    bool ret = telvaVoPINVOKE.Bound3_NotEqualWith(swigCPtr, Bound3.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound3 Assign(Bound3 other) {
    // The non-owning result of Assign leaves deletion to its native owner, unlike the copy
    // constructor, which creates an owned object.
    Bound3 ret = new Bound3(telvaVoPINVOKE.Bound3_Assign(swigCPtr, Bound3.getCPtr(other)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Bound3_isValid(swigCPtr);
    return ret;
  }

}

}
