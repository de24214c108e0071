/*
 * Walks the nodes of a deformable 1D model through a native iterator. An iterator is made from a
 * node reference or copied from another iterator. inc and dec return non-owning wrappers, while
 * next and prev return owning wrappers that Dispose must release. The constructors and comparison
 * methods that take other objects rethrow errors the native call left pending, and get, __deref__
 * and getSegment map a zero native pointer to null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DIterator : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer and the ownership flag itself, since this type derives directly from
  /// the shared base rather than from another wrapper.
  /// </summary>
  public Deformable1DIterator(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCPtr = new HandleRef(this, cPtr);
    swigCMemOwn = cMemoryOwn;
  }

  public static HandleRef getCPtr(Deformable1DIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Deformable1DIterator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation while dropping the reference is swallowed, so disposal and
          // finalization suppression still run.
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned, non-referenced iterators are deleted directly; clearing the flag first keeps a
          // later finalizer call from deleting twice.
          agxModelSWIGPINVOKE.delete_Deformable1DIterator(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DIterator(Deformable1DNodeRef node) : this(agxModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_0(Deformable1DNodeRef.getCPtr(node)), true) {
    // The native constructor reports failure as a pending exception, which is rethrown here after
    // the wrapper is already built.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Deformable1DIterator(Deformable1DIterator other) : this(agxModelSWIGPINVOKE.new_Deformable1DIterator__SWIG_1(Deformable1DIterator.getCPtr(other)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Deformable1DIterator Assign(Deformable1DIterator other) {
    // The result is wrapped with ownership false, so disposing it never frees the native iterator
    // it points to.
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_Assign(swigCPtr, Deformable1DIterator.getCPtr(other)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DNodeRef __ref__() {
    // Unlike __deref__, this does not check for a zero pointer and still yields a wrapper.
    Deformable1DNodeRef ret = new Deformable1DNodeRef(agxModelSWIGPINVOKE.Deformable1DIterator___ref__(swigCPtr), false);
    return ret;
  }

  public Deformable1DNodeRef __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator___deref__(swigCPtr);
    Deformable1DNodeRef ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNodeRef(cPtr, false);
    return ret;
  }

  public bool EqualWith(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_EqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_NotEqualWith(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBegin() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isBegin(swigCPtr);
    return ret;
  }

  public bool isEnd() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isEnd(swigCPtr);
    return ret;
  }

  public bool equal(Deformable1DIterator other) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_equal(swigCPtr, Deformable1DIterator.getCPtr(other));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator inc() {
    // The returned wrapper does not own its native iterator, so disposing it releases nothing.
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_inc(swigCPtr), false);
    return ret;
  }

  public Deformable1DIterator dec() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_dec(swigCPtr), false);
    return ret;
  }

  public Deformable1DIterator next() {
    // The returned wrapper owns its native iterator and deletes it on Dispose or finalization.
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_next(swigCPtr), true);
    return ret;
  }

  public Deformable1DIterator prev() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1DIterator_prev(swigCPtr), true);
    return ret;
  }

  public Deformable1DNode get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator_get(swigCPtr);
    // A zero native pointer becomes null, and the node wrapper does not own the node, so callers
    // should null-check before use.
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    return ret;
  }

  public Segment getSegment() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DIterator_getSegment(swigCPtr);
    Segment ret = (cPtr == IntPtr.Zero) ? null : new Segment(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Compares against a node reference rather than another iterator; native errors are rethrown as
  /// pending exceptions.
  /// </summary>
  public bool LessThan(Deformable1DNodeRef rp) {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_LessThan(swigCPtr, Deformable1DNodeRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DIterator_isValid(swigCPtr);
    return ret;
  }

}

}
