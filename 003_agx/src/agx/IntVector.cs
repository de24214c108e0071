/*
 * A read-only view of a native int vector. The indexer and Count go to agxSWIGPINVOKE on each
 * access, so no element is copied or cached in managed memory. Release follows the once-only
 * Dispose: the flag from the constructor decides whether the native side is freed.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class IntVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntVector() {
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
          agxSWIGPINVOKE.delete_IntVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public int this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // The native size is unsigned; the cast gives the signed count that the indexer's int index
      // is compared with.
      return (int)size();
    }
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.IntVector_size(swigCPtr);
    return ret;
  }

  private int getitem(int index) {
    int ret = agxSWIGPINVOKE.IntVector_getitem(swigCPtr, index);
    // A native error is recorded as pending rather than thrown; checking right after the call
    // rethrows it as a managed exception before the value is returned.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
