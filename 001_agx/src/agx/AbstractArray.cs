/*
 * Wraps a native array object behind a HandleRef so managed code can create it empty or over a
 * Buffer, read its size, bind it with init, narrow it with setRange, and call sync and isValid.
 * Every call forwards to telvaVoPINVOKE, and Dispose frees the native object only when this
 * wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AbstractArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AbstractArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AbstractArray obj) {
    // Null maps to a zero handle, so native code receives a null pointer instead of this method
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AbstractArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose, or the finalizer after an
          // explicit Dispose, never deletes twice.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_AbstractArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AbstractArray() : this(telvaVoPINVOKE.new_AbstractArray__SWIG_0(), true) {
  }

  public AbstractArray(Buffer buffer) : this(telvaVoPINVOKE.new_AbstractArray__SWIG_1(Buffer.getCPtr(buffer)), true) {
  }

  public uint size() {
    uint ret = telvaVoPINVOKE.AbstractArray_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = telvaVoPINVOKE.AbstractArray_empty(swigCPtr);
    return ret;
  }

  public Buffer buffer() {
    IntPtr cPtr = telvaVoPINVOKE.AbstractArray_buffer__SWIG_0(swigCPtr);
    // A zero pointer becomes null. Otherwise the Buffer wrapper does not own its memory, so
    // disposing it frees nothing.
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public void init(Buffer buffer) {
    telvaVoPINVOKE.AbstractArray_init__SWIG_0(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void init() {
    telvaVoPINVOKE.AbstractArray_init__SWIG_1(swigCPtr);
  }

  public void setRange(uint startIndex, uint endIndex) {
    telvaVoPINVOKE.AbstractArray_setRange(swigCPtr, startIndex, endIndex);
  }

  public void sync() {
    telvaVoPINVOKE.AbstractArray_sync(swigCPtr);
  }

  public bool isValid() {
    bool ret = telvaVoPINVOKE.AbstractArray_isValid(swigCPtr);
    return ret;
  }

}

}
