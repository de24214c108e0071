/*
 * Holds a native rigid body vector behind a handle and offers only construction from a raw
 * pointer, handle lookup for other wrappers, and disposal of the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class RigidBodyVector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RigidBodyVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RigidBodyVector() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two Dispose calls on different threads from both releasing the native object.
  /// </summary>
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
          agxSWIGPINVOKE.delete_RigidBodyVector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
