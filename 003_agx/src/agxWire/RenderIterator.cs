/*
 * Wraps a native iterator whose elements are wire nodes. It can be copied, assigned, compared,
 * stepped and read through get, __ref__ or __deref__. inc and dec return non-owning wrappers of
 * what the native step returns. next and prev return owning wrappers that free their native
 * iterator on Dispose. Calls that take another wrapper check the pending-exception slot afterwards
 * and rethrow any native error.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class RenderIterator : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive during each platform invoke call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RenderIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderIterator obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }

  ~RenderIterator() {
    Dispose();
  }

  /// <summary>
  /// Same release pattern as the node wrappers. An owned iterator is unreferenced if
  /// isReferencedClass() holds and deleted otherwise, and the ownership flag is cleared first so a
  /// repeated call releases nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxWireSWIGPINVOKE.delete_RenderIterator(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Apart from the raw-pointer constructor, copying is the only way to create an iterator here;
  /// the copy owns its native iterator.
  /// </summary>
  public RenderIterator(RenderIterator other) : this(agxWireSWIGPINVOKE.new_RenderIterator(RenderIterator.getCPtr(other)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native iterator, so disposing it leaves this iterator
  /// alive.
  /// </summary>
  public RenderIterator Assign(RenderIterator other) {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.RenderIterator_Assign(swigCPtr, RenderIterator.getCPtr(other)), false);
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ always wraps the returned pointer, while __deref__ turns a zero pointer into null.
  /// Both results are non-owning NodeRef wrappers.
  /// </summary>
  public NodeRef __ref__() {
    NodeRef ret = new NodeRef(agxWireSWIGPINVOKE.RenderIterator___ref__(swigCPtr), false);
    return ret;
  }

  public NodeRef __deref__() {
    IntPtr cPtr = agxWireSWIGPINVOKE.RenderIterator___deref__(swigCPtr);
    NodeRef ret = (cPtr == IntPtr.Zero) ? null : new NodeRef(cPtr, false);
    return ret;
  }

  /// <summary>
  /// EqualWith, NotEqualWith and equal compare in native code; a null other reaches native code as
  /// a zero pointer.
  /// </summary>
  public bool EqualWith(RenderIterator other) {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_EqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(RenderIterator other) {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_NotEqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(RenderIterator other) {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_equal(swigCPtr, RenderIterator.getCPtr(other));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inc and dec build non-owning wrappers, so disposing their result frees nothing.
  /// </summary>
  public RenderIterator inc() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.RenderIterator_inc(swigCPtr), false);
    return ret;
  }

  public RenderIterator dec() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.RenderIterator_dec(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// next and prev return owning wrappers that free their native iterator when disposed.
  /// </summary>
  public RenderIterator next() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.RenderIterator_next(swigCPtr), true);
    return ret;
  }

  public RenderIterator prev() {
    RenderIterator ret = new RenderIterator(agxWireSWIGPINVOKE.RenderIterator_prev(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the Node itself rather than a NodeRef, or null when the native call yields a zero
  /// pointer.
  /// </summary>
  public Node get() {
    IntPtr cPtr = agxWireSWIGPINVOKE.RenderIterator_get(swigCPtr);
    Node ret = (cPtr == IntPtr.Zero) ? null : new Node(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Compares against a NodeRef, not another iterator; any native error is rethrown after the call.
  /// </summary>
  public bool LessThan(NodeRef rp) {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_LessThan(swigCPtr, NodeRef.getCPtr(rp));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_Not(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxWireSWIGPINVOKE.RenderIterator_isValid(swigCPtr);
    return ret;
  }

}

}
