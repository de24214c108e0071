/*
 * Wraps a native allocator that hands out and takes back raw memory blocks as IntPtr, optionally
 * with an alignment. The allocator is built with a name or the native default. Static members work
 * without an instance: standalone allocation, and shared settings that read or write native values
 * taking no handle. Dispose releases an owned allocator once, guarded by a lock and a cleared
 * ownership flag.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ByteAllocator : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive while the pointer is in use by a native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ByteAllocator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ByteAllocator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ByteAllocator() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Flag checked and cleared under the lock, so repeated Dispose calls release once.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ByteAllocator(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The name string is marshalled to the native constructor.
  /// </summary>
  public ByteAllocator(string name) : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_0(name), true) {
  }

  public ByteAllocator() : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_1(), true) {
  }

  public ByteAllocator(ByteAllocator other) : this(agxSWIGPINVOKE.new_ByteAllocator__SWIG_2(ByteAllocator.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ByteAllocator Assign(ByteAllocator other) {
    // Returned with ownership false, so disposing it does not free the allocator.
    ByteAllocator ret = new ByteAllocator(agxSWIGPINVOKE.ByteAllocator_Assign(swigCPtr, ByteAllocator.getCPtr(other)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agxSWIGPINVOKE.ByteAllocator_getName(swigCPtr);
    return ret;
  }

  public IntPtr allocateBytes(uint numBytes, uint aligment) {
    // The returned block is unmanaged memory the garbage collector does not track. Nothing in this
    // wrapper frees it automatically.
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_0(swigCPtr, numBytes, aligment);
    return ret;
  }

  public IntPtr allocateBytes(uint numBytes) {
    // Without an alignment argument, alignment is left to the native overload.
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_allocateBytes__SWIG_1(swigCPtr, numBytes);
    return ret;
  }

  public void deallocateBytes(IntPtr buffer, uint numBytes) {
    agxSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_0(swigCPtr, buffer, numBytes);
  }

  public void deallocateBytes(IntPtr buffer) {
    agxSWIGPINVOKE.ByteAllocator_deallocateBytes__SWIG_1(swigCPtr, buffer);
  }

  public void setContainer(Container arg0) {
    agxSWIGPINVOKE.ByteAllocator_setContainer(swigCPtr, Container.getCPtr(arg0));
  }

  public static IntPtr standaloneAllocateBytes(uint numBytes, uint alignment) {
    // Static: allocates without any ByteAllocator instance or handle.
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_0(numBytes, alignment);
    return ret;
  }

  public static IntPtr standaloneAllocateBytes(uint numBytes) {
    IntPtr ret = agxSWIGPINVOKE.ByteAllocator_standaloneAllocateBytes__SWIG_1(numBytes);
    return ret;
  }

  public static void standaloneDeallocateTypes(IntPtr buffer) {
    agxSWIGPINVOKE.ByteAllocator_standaloneDeallocateTypes(buffer);
  }

  public static bool initMemoryFlag {
    // These static properties forward to native getters and setters that take no instance, so a
    // value written here is not tied to one allocator.
    set {
      agxSWIGPINVOKE.ByteAllocator_initMemoryFlag_set(value);
    } 
    get {
      bool ret = agxSWIGPINVOKE.ByteAllocator_initMemoryFlag_get();
      return ret;
    } 
  }

  public static uint allocatedMemoryPattern {
    set {
      agxSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = agxSWIGPINVOKE.ByteAllocator_allocatedMemoryPattern_get();
      return ret;
    } 
  }

  public static uint deallocatedMemoryPattern {
    set {
      agxSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_set(value);
    } 
    get {
      uint ret = agxSWIGPINVOKE.ByteAllocator_deallocatedMemoryPattern_get();
      return ret;
    } 
  }

  public static void initMemory(IntPtr data, uint numBytes, uint pattern) {
    // Writes the given pattern over numBytes at a raw pointer. The pointer is passed straight
    // through, with no checks on this side.
    agxSWIGPINVOKE.ByteAllocator_initMemory(data, numBytes, pattern);
  }

  public void swap(ByteAllocator other) {
    agxSWIGPINVOKE.ByteAllocator_swap(swigCPtr, ByteAllocator.getCPtr(other));
    // The other allocator goes by handle. A native exception queued during the call is rethrown.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
