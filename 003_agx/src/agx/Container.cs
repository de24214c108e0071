/*
 * Wraps a native container, reading its size, capacity and emptiness, with underscore-prefixed
 * setters that write the buffer pointer, capacity and size straight through. An owned instance
 * whose class is not referenced has no deletion path from managed code: Dispose clears ownership
 * and then throws MethodAccessException, so GC.SuppressFinalize and base.Dispose are not reached
 * on that path.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Container : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Container(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public uint size() {
    uint ret = agxSWIGPINVOKE.Container_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = agxSWIGPINVOKE.Container_capacity(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = agxSWIGPINVOKE.Container_empty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three raw setters are independent; nothing here keeps size within capacity or ties
  /// capacity to the buffer.
  /// </summary>
  public void _setBuffer(IntPtr buffer) {
    agxSWIGPINVOKE.Container__setBuffer(swigCPtr, buffer);
  }

  public void _setCapacity(uint capacity) {
    agxSWIGPINVOKE.Container__setCapacity(swigCPtr, capacity);
  }

  public void _setSize(uint size) {
    agxSWIGPINVOKE.Container__setSize(swigCPtr, size);
  }

  /// <summary>
  /// Values count from 0: SHRINK_BUFFER is 0, SHRINK_BUFFER_AVERAGED is 1, MAINTAIN_BUFFER is 2. No
  /// method in this class takes this enum.
  /// </summary>
  public enum ClearPolicy {
    SHRINK_BUFFER,
    SHRINK_BUFFER_AVERAGED,
    MAINTAIN_BUFFER
  }

}

}
