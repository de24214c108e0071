namespace agx {

/// \class BufferProxyAllocator
/// An allocator object that allocates and deallocates typed memory to/from a buffer on-demand, in a predefined manner.
public class BufferProxyAllocator : System.IDisposable {
  /// <summary>
  /// The public constructors always own the native allocator. Only the internal constructor can
  /// create a non-owning wrapper.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BufferProxyAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(BufferProxyAllocator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and Dispose share one path. The lock and clearing the ownership flag before
  /// deletion mean the native allocator is deleted at most once.
  /// </summary>
  ~BufferProxyAllocator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BufferProxyAllocator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

public BufferProxyAllocator(Buffer buffer) : this(telvaVoPINVOKE.new_BufferProxyAllocator__SWIG_0(Buffer.getCPtr(buffer)), true) {
  }

  public BufferProxyAllocator() : this(telvaVoPINVOKE.new_BufferProxyAllocator__SWIG_1(), true) {
  }


  public void setBuffer(Buffer buffer) {
    telvaVoPINVOKE.BufferProxyAllocator_setBuffer(swigCPtr, Buffer.getCPtr(buffer));
  }

  /// Explicitly update the allocator from the underlying buffer, if memory was allocated to the buffer after the allocator object was created.
  /// This function is called automatically whenever the underlying buffer is known to have re-allocated its memory, it is only provided for
  /// specialized use cases.
  public  void update() {
    telvaVoPINVOKE.BufferProxyAllocator_update(swigCPtr);
  }

  /// Explicitly detach the allocator from the underlying buffer, such that any future allocations and deallocations will instead be commited indirectly.
  /// These commits can later on be flushed to the underlying buffer. This is especially useful when multiple proxy allocators for the same buffer is used
  /// outside of kernel code, to prevent locking overhead per allocation/deallocation call.
  public  void commit() {
    // After this call, allocations are recorded instead of being applied to the buffer until they
    // are flushed.
    telvaVoPINVOKE.BufferProxyAllocator_commit(swigCPtr);
  }

  public  void setContainer(Container container) {
    telvaVoPINVOKE.BufferProxyAllocator_setContainer(swigCPtr, Container.getCPtr(container));
  }

  /// <summary>
  /// Return this memory through deallocateBytes on the same allocator, passing the same numBytes.
  /// </summary>
  public System.IntPtr allocateBytes(uint numBytes) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.BufferProxyAllocator_allocateBytes(swigCPtr, numBytes);
    return cPtr;
  }

  public void deallocateBytes(System.IntPtr buffer, uint numBytes) {
    telvaVoPINVOKE.BufferProxyAllocator_deallocateBytes(swigCPtr, buffer, numBytes);
  }

  public  void Assign(BufferProxyAllocator other) {
    telvaVoPINVOKE.BufferProxyAllocator_Assign(swigCPtr, BufferProxyAllocator.getCPtr(other));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
