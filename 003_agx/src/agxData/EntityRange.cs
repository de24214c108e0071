/*
 * Wraps a native entity range that can be created empty and indexed with at, with its lifetime
 * tied to this managed object.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class EntityRange : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public EntityRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EntityRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer and an explicit Dispose share one path, and clearing ownership first prevents a
  /// double delete.
  /// </summary>
  ~EntityRange() {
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
          agxDataSWIGPINVOKE.delete_EntityRange(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EntityRange() : this(agxDataSWIGPINVOKE.new_EntityRange(), true) {
  }

  /// <summary>
  /// Unlike most accessors here, the returned EntityPtr is marked as owning, and a new wrapper is
  /// made on every call. The index is passed on with no managed bounds check.
  /// </summary>
  public EntityPtr at(uint index) {
    EntityPtr ret = new EntityPtr(agxDataSWIGPINVOKE.EntityRange_at(swigCPtr, index), true);
    return ret;
  }

}

}
