/*
 * Exposes a native container's size, capacity and emptiness through telvaVoPINVOKE.
 * Underscore-prefixed setters write the buffer pointer, capacity and size directly, with no checks
 * in this code. Dispose never frees the native container.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Container : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Container(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before throwing, so a second Dispose skips this branch, zeroes
          // the handle and suppresses finalization.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = telvaVoPINVOKE.Container_size(swigCPtr);
    return ret;
  }

  public uint capacity() {
    uint ret = telvaVoPINVOKE.Container_capacity(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = telvaVoPINVOKE.Container_empty(swigCPtr);
    return ret;
  }

  public void _setBuffer(IntPtr buffer) {
    telvaVoPINVOKE.Container__setBuffer(swigCPtr, buffer);
  }

  public void _setCapacity(uint capacity) {
    telvaVoPINVOKE.Container__setCapacity(swigCPtr, capacity);
  }

  public void _setSize(uint size) {
    telvaVoPINVOKE.Container__setSize(swigCPtr, size);
  }

  /// <summary>
  /// Values are 0, 1 and 2 in declaration order.
  /// </summary>
  public enum ClearPolicy {
    SHRINK_BUFFER=0,
    SHRINK_BUFFER_AVERAGED,
    MAINTAIN_BUFFER
  }

}

}
