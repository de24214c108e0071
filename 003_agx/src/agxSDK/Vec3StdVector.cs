/*
 * Exposes a native container of agx.Vec3 through a read-only indexer, Count and Add, each
 * forwarding swigCPtr to a P/Invoke entry. Add and getitem check SWIGPendingException afterwards,
 * so an error recorded during the native call surfaces as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class Vec3StdVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec3StdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec3StdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec3StdVector() {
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
          agxSDKSWIGPINVOKE.delete_Vec3StdVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public agx.Vec3 this[int index] {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// size() returns uint and the cast runs unchecked by default, so a native count of 2147483648
  /// would come back as -2147483648.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public void Add(agx.Vec3 x) {
    agxSDKSWIGPINVOKE.Vec3StdVector_Add(swigCPtr, agx.Vec3.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSDKSWIGPINVOKE.Vec3StdVector_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// No bounds check is done here; index goes straight to native code, and a reported error arrives
  /// as the pending exception below. The Vec3 is built with false as its ownership argument.
  /// </summary>
  private agx.Vec3 getitem(int index) {
    agx.Vec3 ret = new agx.Vec3(agxSDKSWIGPINVOKE.Vec3StdVector_getitem(swigCPtr, index), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3StdVector() : this(agxSDKSWIGPINVOKE.new_Vec3StdVector__SWIG_0(), true) {
  }
}

}
