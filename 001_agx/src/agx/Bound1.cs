/*
 * Wraps a native one-dimensional range of doubles behind a HandleRef and forwards every operation
 * to telvaVoPINVOKE. Each instance records whether it owns the native object. Owned ones are
 * deleted once, by Dispose or the finalizer, while non-owning wrappers only drop their handle.
 * Calls taking another Bound1 pass its handle via getCPtr, then rethrow any exception the native
 * side left pending.
 */
namespace agx {
public class Bound1 : System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; Dispose clears it first so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Bound1(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Bound1 obj) {
    // A null wrapper maps to a zero handle instead of throwing, so null arguments reach the native
    // call.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Bound1() {
    Dispose();
  }

  public virtual void Dispose() {
    // A second Dispose finds the handle already zero and only suppresses finalization, so repeat
    // calls are harmless.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Bound1(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Bound1() : this(telvaVoPINVOKE.new_Bound1__SWIG_0(), true) {
  }

  public Bound1(double min, double max) : this(telvaVoPINVOKE.new_Bound1__SWIG_1(min, max), true) {
  }

  public Bound1(Bound1 other) : this(telvaVoPINVOKE.new_Bound1__SWIG_2(Bound1.getCPtr(other)), true) {
    // Any error the native copy recorded is rethrown here as a managed exception.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public double min() {
    double ret = telvaVoPINVOKE.Bound1_min__SWIG_0(swigCPtr);
    return ret;
  }

  public double max() {
    double ret = telvaVoPINVOKE.Bound1_max__SWIG_0(swigCPtr);
    return ret;
  }

  public double size() {
    double ret = telvaVoPINVOKE.Bound1_size(swigCPtr);
    return ret;
  }

  public double mid() {
    double ret = telvaVoPINVOKE.Bound1_mid(swigCPtr);
    return ret;
  }

  public void set(double min, double max) {
    telvaVoPINVOKE.Bound1_set(swigCPtr, min, max);
  }

  public bool contains(double value) {
    bool ret = telvaVoPINVOKE.Bound1_contains(swigCPtr, value);
    return ret;
  }

  public Bound1 calculateOverlap(Bound1 other) {
    // The result is a new owned Bound1, freed when it is disposed or finalized.
    Bound1 ret = new Bound1(telvaVoPINVOKE.Bound1_calculateOverlap(swigCPtr, Bound1.getCPtr(other)), true);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOverlap(Bound1 other) {
    bool ret = telvaVoPINVOKE.Bound1_hasOverlap(swigCPtr, Bound1.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 translate(double offset) {
    // Returns a separate owned wrapper; unlike the methods taking a Bound1, no pending-exception
    // check follows this call.
    Bound1 ret = new Bound1(telvaVoPINVOKE.Bound1_translate(swigCPtr, offset), true);
    return ret;
  }

  public bool EqualWith(Bound1 other) {
    bool ret = telvaVoPINVOKE.Bound1_EqualWith(swigCPtr, Bound1.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Bound1 other) {
    bool ret = telvaVoPINVOKE.Bound1_NotEqualWith(swigCPtr, Bound1.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Bound1 Assign(Bound1 other) {
    // The returned wrapper has ownership false, so disposing it deletes no native object.
    Bound1 ret = new Bound1(telvaVoPINVOKE.Bound1_Assign(swigCPtr, Bound1.getCPtr(other)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.Bound1_isValid(swigCPtr);
    return ret;
  }

}

}
