/*
 * Wraps a native allocator that hands out raw byte blocks and is tied to a Buffer and a Container
 * through the one-argument constructor, setBuffer or setContainer. Unlike the attribute classes,
 * it derives directly from CSBase and keeps its own ownership flag. On Dispose it deletes the
 * native object when owned and not reference-counted.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class BufferProxyAllocator : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BufferProxyAllocator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BufferProxyAllocator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose. Because ownership is cleared before releasing, a prior
  /// explicit Dispose makes this a no-op.
  /// </summary>
  ~BufferProxyAllocator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_BufferProxyAllocator(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BufferProxyAllocator(Buffer buffer) : this(agxDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_0(Buffer.getCPtr(buffer)), true) {
  }

  public BufferProxyAllocator() : this(agxDataSWIGPINVOKE.new_BufferProxyAllocator__SWIG_1(), true) {
  }

  public void setBuffer(Buffer buffer) {
    agxDataSWIGPINVOKE.BufferProxyAllocator_setBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

  public void update() {
    agxDataSWIGPINVOKE.BufferProxyAllocator_update(swigCPtr);
  }

  public void commit() {
    agxDataSWIGPINVOKE.BufferProxyAllocator_commit(swigCPtr);
  }

  public void setContainer(agx.Container container) {
    agxDataSWIGPINVOKE.BufferProxyAllocator_setContainer(swigCPtr, agx.Container.getCPtr(container));
  }

  /// <summary>
  /// allocateBytes returns an untracked raw pointer, and deallocateBytes takes a pointer and a byte
  /// count. Nothing here checks that they match a prior allocation.
  /// </summary>
  public IntPtr allocateBytes(uint numBytes) {
    IntPtr ret = agxDataSWIGPINVOKE.BufferProxyAllocator_allocateBytes(swigCPtr, numBytes);
    return ret;
  }

  public void deallocateBytes(IntPtr buffer, uint numBytes) {
    agxDataSWIGPINVOKE.BufferProxyAllocator_deallocateBytes(swigCPtr, buffer, numBytes);
  }

  /// <summary>
  /// Calls the native assignment with the other allocator's pointer, where null becomes a zero
  /// pointer, and native errors are rethrown as managed exceptions.
  /// </summary>
  public void Assign(BufferProxyAllocator other) {
    agxDataSWIGPINVOKE.BufferProxyAllocator_Assign(swigCPtr, BufferProxyAllocator.getCPtr(other));
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
