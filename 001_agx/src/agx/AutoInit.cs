/*
 * Holds a native object created by new_AutoInit and deletes it when disposed or finalized. It has
 * no other operations, so all of its effect comes from the native constructor and destructor.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AutoInit : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AutoInit(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AutoInit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AutoInit() {
    // The finalizer goes through Dispose, so an instance that is never disposed still releases its
    // native object when collected.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_AutoInit(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AutoInit() : this(telvaVoPINVOKE.new_AutoInit(), true) {
  }

}

}
