/*
 * Wraps a native sized container with a size query and a resize. Unlike the tire wrappers it has a
 * finalizer, so an owning wrapper that is never disposed is released by garbage collection through
 * the same Dispose path.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class Vector : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer; Dispose suppresses finalization, so an explicit Dispose
  /// prevents a second run.
  /// </summary>
  ~Vector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Ownership is cleared before the native delete, so a later Dispose skips it.
          agxModelSWIGPINVOKE.delete_Vector(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Vector() : this(agxModelSWIGPINVOKE.new_Vector__SWIG_0(), true) {
  }

  public Vector(uint size) : this(agxModelSWIGPINVOKE.new_Vector__SWIG_1(size), true) {
  }

  public uint size() {
    uint ret = agxModelSWIGPINVOKE.Vector_size(swigCPtr);
    return ret;
  }

  public void resize(uint size) {
    agxModelSWIGPINVOKE.Vector_resize(swigCPtr, size);
  }
}

}
