/*
 * Wraps a native range of entities, deleting the native object on dispose or finalization only
 * when this wrapper owns it, and exposes indexed access that returns entity pointers.
 */
using System;
using System.Runtime.InteropServices;
namespace agx {
public class EntityRange : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EntityRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityRange() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
    // Clearing the handle after the first pass makes later Dispose calls, including the
    // finalizer's, do nothing.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        telvaVoPINVOKE.delete_EntityRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    }
  }

  public EntityRange() : this(telvaVoPINVOKE.new_EntityRange(), true) {
  }

  public EntityPtr at(uint index) {
    EntityPtr ret = new EntityPtr(telvaVoPINVOKE.EntityRange_at(swigCPtr, index), true);
    return ret;
  }
}
}
