/*
 * Wraps a native byte allocator behind a handle and forwards every call to it through
 * telvaVoPINVOKE. Objects built by the public constructors own their native allocator and delete
 * it when disposed or finalized, while wrappers returned from Assign do not. The static members
 * work without any instance handle, for standalone allocations and for memory fill patterns.
 */
namespace agx {

/// \class ByteAllocator
/// A named allocator object that will reserve and deallocate memory from the memory manager.
public class ByteAllocator : System.IDisposable {
  /// <summary>
  /// Native handle passed to every instance call; it becomes a zero handle after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; true only for objects made by the public
  /// constructors.
  /// </summary>
  protected bool swigCMemOwn;

  internal ByteAllocator(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ByteAllocator obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the object is collected, so an owned native allocator is deleted even if
  /// Dispose was never called.
  /// </summary>
  ~ByteAllocator() {
    Dispose();
  }

  public virtual void Dispose() {
    // The flag is cleared before the delete and the handle zeroed afterwards, so a second Dispose
    // (explicit or from the finalizer) deletes nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ByteAllocator(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

public ByteAllocator(string name) : this(telvaVoPINVOKE.new_ByteAllocator__SWIG_0(name), true) {
  }

  public ByteAllocator() : this(telvaVoPINVOKE.new_ByteAllocator__SWIG_1(), true) {
  }

  public ByteAllocator(ByteAllocator other) : this(telvaVoPINVOKE.new_ByteAllocator__SWIG_2(ByteAllocator.getCPtr(other)), true) {
    // A native-side error during the copy is stored as pending and rethrown here as a managed
    // exception.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteAllocator Assign(ByteAllocator other) {
    // The result is built with cMemoryOwn false, so disposing it never deletes the native
    // allocator it refers to.
    ByteAllocator ret = new ByteAllocator(telvaVoPINVOKE.ByteAllocator_Assign(swigCPtr, ByteAllocator.getCPtr(other)), false);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  string getName() {
    string ret = telvaVoPINVOKE.ByteAllocator_getName(swigCPtr);
    return ret;
  }

  public System.IntPtr allocateBytes(uint numBytes, uint aligment) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ByteAllocator_allocateBytes__SWIG_0(swigCPtr, numBytes, aligment);
    return cPtr;
  }

  public System.IntPtr allocateBytes(uint numBytes) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ByteAllocator_allocateBytes__SWIG_1(swigCPtr, numBytes);
    return cPtr;
  }

  public void deallocateBytes(System.IntPtr buffer, uint numBytes) {
    telvaVoPINVOKE.ByteAllocator_deallocateBytes__SWIG_0(swigCPtr, buffer, numBytes);
  }

  public void deallocateBytes(System.IntPtr buffer) {
    telvaVoPINVOKE.ByteAllocator_deallocateBytes__SWIG_1(swigCPtr, buffer);
  }

  public void setContainer(Container arg0) {
    telvaVoPINVOKE.ByteAllocator_setContainer(swigCPtr, Container.getCPtr(arg0));
  }

  /// Convenience method for standalone allocations.
  public static System.IntPtr standaloneAllocateBytes(uint numBytes, uint alignment) {
    // No instance handle is passed, so this allocation is not tied to any ByteAllocator object.
    global::System.IntPtr cPtr = telvaVoPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_0(numBytes, alignment);
    return cPtr;
  }

  public static System.IntPtr standaloneAllocateBytes(uint numBytes) {
    global::System.IntPtr cPtr = telvaVoPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_1(numBytes);
    return cPtr;
  }

  /// Convenience method for standalone deallocations.
  public static void standaloneDeallocateTypes(System.IntPtr buffer) {
    telvaVoPINVOKE.ByteAllocator_standaloneDeallocateTypes(buffer);
  }

  /// <summary>
  /// Get and set go straight to a native static value; no instance handle is involved.
  /// </summary>
  public static bool initMemoryFlag {
    set {
      telvaVoPINVOKE.ByteAllocator_initMemoryFlag_set(value);
    } 
    get {
      bool ret = telvaVoPINVOKE.ByteAllocator_initMemoryFlag_get();
      return ret;
    } 
  }

  /// Set allocated memory to pattern.
  public static uint allocatedMemoryPattern {
    set {
      telvaVoPINVOKE.ByteAllocator_allocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = telvaVoPINVOKE.ByteAllocator_allocatedMemoryPattern_get();
      return ret;
    } 
  }

  /// Set deallocated memory to pattern.
  public static uint deallocatedMemoryPattern {
    set {
      telvaVoPINVOKE.ByteAllocator_deallocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = telvaVoPINVOKE.ByteAllocator_deallocatedMemoryPattern_get();
      return ret;
    } 
  }

  /// Initialize memory with a 4-byte pattern.
  public static void initMemory(System.IntPtr data, uint numBytes, uint pattern) {
    // The pattern is 4 bytes wide, as the summary above states, and numBytes is forwarded
    // unchanged.
    telvaVoPINVOKE.ByteAllocator_initMemory(data, numBytes, pattern);
  }

  /// Swap implementation
  public  void swap(ByteAllocator other) {
    telvaVoPINVOKE.ByteAllocator_swap(swigCPtr, ByteAllocator.getCPtr(other));
    // Rethrows any native error recorded during the swap.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
