/*
 * Wraps native mesh data as an agx.Referenced subclass. The constructor hands the base an upcast
 * pointer and keeps the original for its own handle, and Dispose frees the data at most once
 * before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class MeshData : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets MeshData_SWIGUpcast(cPtr) and the ownership flag; this class keeps cPtr for
  /// delete_MeshData.
  /// </summary>
  public MeshData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.MeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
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
          agxCollideSWIGPINVOKE.delete_MeshData(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
