/*
 * Wraps a native iterator over a wire's node container and exposes copying, comparison, stepping
 * and element access through agxWireDotNetPINVOKE. Each wrapper records whether it owns its native
 * iterator. The constructors, next and prev produce owned iterators that Dispose deletes, while
 * Assign, inc and dec return non-owning wrappers. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it in managed code.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class RenderIterator : IDisposable {
  /// <summary>
  /// Ownership flag; it is cleared before the native delete so the iterator is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal RenderIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null iterator maps to a zero handle, which is what the comparison calls receive for a null
  /// argument.
  /// </summary>
  internal static HandleRef getCPtr(RenderIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RenderIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_RenderIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an owned native iterator from a container iterator. A pending native error is thrown
  /// only after the wrapper itself has been constructed.
  /// </summary>
  public RenderIterator(SWIGTYPE_p_agxWire__NodeContainer__const_iterator it) : this(agxWireDotNetPINVOKE.new_RenderIterator__SWIG_0(SWIGTYPE_p_agxWire__NodeContainer__const_iterator.getCPtr(it)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: makes an owned native copy whose disposal is independent of other.
  /// </summary>
  public RenderIterator(RenderIterator other) : this(agxWireDotNetPINVOKE.new_RenderIterator__SWIG_1(RenderIterator.getCPtr(other)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderIterator Assign(RenderIterator other) {
    // The result is wrapped with ownership false, so disposing it leaves the native iterator
    // alone.
    RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.RenderIterator_Assign(swigCPtr, RenderIterator.getCPtr(other)), false);
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t __ref__() {
    SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t(agxWireDotNetPINVOKE.RenderIterator___ref__(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t __deref__() {
    IntPtr cPtr = agxWireDotNetPINVOKE.RenderIterator___deref__(swigCPtr);
    // A zero native pointer becomes null here, unlike __ref__, which wraps the returned pointer
    // without a check.
    SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t(cPtr, false);
    return ret;
  }

  public bool EqualWith(RenderIterator other) {
    bool ret = agxWireDotNetPINVOKE.RenderIterator_EqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(RenderIterator other) {
    bool ret = agxWireDotNetPINVOKE.RenderIterator_NotEqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(RenderIterator other) {
    bool ret = agxWireDotNetPINVOKE.RenderIterator_equal(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderIterator inc() {
    // Non-owning result, unlike next, which returns an owned iterator; disposing this one never
    // deletes native memory.
    RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.RenderIterator_inc(swigCPtr), false);
    return ret;
  }

  public RenderIterator dec() {
    RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.RenderIterator_dec(swigCPtr), false);
    return ret;
  }

  public RenderIterator next() {
    // Owned result: a separate native iterator that the new wrapper deletes on Dispose.
    RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.RenderIterator_next(swigCPtr), true);
    return ret;
  }

  public RenderIterator prev() {
    RenderIterator ret = new RenderIterator(agxWireDotNetPINVOKE.RenderIterator_prev(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_agxWire__NodeContainer__const_iterator getIterator() {
    SWIGTYPE_p_agxWire__NodeContainer__const_iterator ret = new SWIGTYPE_p_agxWire__NodeContainer__const_iterator(agxWireDotNetPINVOKE.RenderIterator_getIterator(swigCPtr), true);
    return ret;
  }

  public Node get() {
    IntPtr cPtr = agxWireDotNetPINVOKE.RenderIterator_get(swigCPtr);
    // Returns a non-owning Node wrapper, or null when the native pointer is zero.
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

}

}
