/*
 * Base wrapper for reference-counted native objects: it stores the pointer and the ownership flag
 * that subclasses share through swigCMemOwn, and exposes the native reference count directly.
 * Subclasses pass it an upcast pointer and clear swigCMemOwn themselves before calling this
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Referenced : global::System.IDisposable {
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  internal Referenced(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Referenced obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper cannot delete the native object from here; the flag is cleared
          // first, so a second Dispose skips the throw and just clears the handle.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public Referenced() : this(telvaVoPINVOKE.new_Referenced__SWIG_0(), true) {
  }

  public Referenced(Referenced arg0) : this(telvaVoPINVOKE.new_Referenced__SWIG_1(Referenced.getCPtr(arg0)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Referenced Assign(Referenced arg0) {
    // The result wraps whatever native reference Referenced_Assign returns, without ownership.
    Referenced ret = new Referenced(telvaVoPINVOKE.Referenced_Assign(swigCPtr, Referenced.getCPtr(arg0)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getReferenceCount() {
    int ret = telvaVoPINVOKE.Referenced_getReferenceCount(swigCPtr);
    return ret;
  }

  public void unreference_nodelete() {
    telvaVoPINVOKE.Referenced_unreference_nodelete(swigCPtr);
  }

  public void setReferenceCount(int count) {
    telvaVoPINVOKE.Referenced_setReferenceCount(swigCPtr, count);
  }

}

}
