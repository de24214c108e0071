/*
 * Gives indexed, read-only access to a native vector of shape references. Count and the indexer
 * each make one native call, and items come back as borrowed ShapeRef wrappers. Unlike the
 * geometry vectors it offers no enumerator, so a loop uses the indexer from 0 to Count minus one.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class ShapeRefVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeRefVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ShapeRefVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public ShapeRef this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRefVector_size(swigCPtr);
    return ret;
  }

  private ShapeRef getitem(int index) {
    // Always returns a wrapper, never null, and the pending-exception check turns a native error
    // for this position into a thrown exception.
    ShapeRef ret = new ShapeRef(agxCollideSWIGPINVOKE.ShapeRefVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
