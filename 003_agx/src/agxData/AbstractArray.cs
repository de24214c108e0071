/*
 * Base wrapper for native arrays: it holds the handle and the ownership flag that typed arrays
 * share, and forwards size, emptiness, buffer access, initialization, range and sync calls to
 * agxDataSWIGPINVOKE. Derived classes clear swigCMemOwn before calling this Dispose, so the native
 * array is released once.
 */
namespace agxData {
using System;
using System.Runtime.InteropServices;
using agx;

public class AbstractArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Ownership flag read by this Dispose and by derived ones; it is cleared before any release, so
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  internal HandleRef swigCPtr;

  /// <summary>
  /// Stores the handle as given; derived arrays pass their upcast pointer here.
  /// </summary>
  public AbstractArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AbstractArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AbstractArray() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Reference-counted arrays drop one reference, while other owned arrays are deleted through
      // delete_AbstractArray.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxDataSWIGPINVOKE.delete_AbstractArray(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public AbstractArray() : this(agxDataSWIGPINVOKE.new_AbstractArray__SWIG_0(), true) {
  }

  public AbstractArray(Buffer buffer) : this(agxDataSWIGPINVOKE.new_AbstractArray__SWIG_1(Buffer.getCPtr(buffer)), true) {
  }

  public uint size() {
    uint ret = agxDataSWIGPINVOKE.AbstractArray_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = agxDataSWIGPINVOKE.AbstractArray_empty(swigCPtr);
    return ret;
  }

  public Buffer buffer() {
    IntPtr cPtr = agxDataSWIGPINVOKE.AbstractArray_buffer__SWIG_0(swigCPtr);
    // Returns null when the array has no native buffer pointer.
    Buffer ret = (cPtr == IntPtr.Zero) ? null : new Buffer(cPtr, false);
    return ret;
  }

  public void init(Buffer buffer) {
    agxDataSWIGPINVOKE.AbstractArray_init__SWIG_0(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void init() {
    agxDataSWIGPINVOKE.AbstractArray_init__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Both indices go to native code unchecked.
  /// </summary>
  public void setRange(uint startIndex, uint endIndex) {
    agxDataSWIGPINVOKE.AbstractArray_setRange(swigCPtr, startIndex, endIndex);
  }

  public void sync() {
    agxDataSWIGPINVOKE.AbstractArray_sync(swigCPtr);
  }

  public bool isValid() {
    bool ret = agxDataSWIGPINVOKE.AbstractArray_isValid(swigCPtr);
    return ret;
  }

  public void _setBuffer(Buffer buffer) {
    agxDataSWIGPINVOKE.AbstractArray__setBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

}

}
