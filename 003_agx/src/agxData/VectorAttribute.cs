/*
 * Wraps a native vector attribute object through the agxDataSWIG interop layer, keeping its native
 * pointer alongside the base class's upcast pointer and releasing it once on Dispose or
 * finalization.
 */
namespace agxData {

using System;
using System.Runtime.InteropServices;

public class VectorAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this wrapper keeps the original one for its
  /// own native calls.
  /// </summary>
  public VectorAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.VectorAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VectorAttribute() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release so that a second Dispose or the finalizer does
          // nothing.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_VectorAttribute(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public VectorAttribute(string name, ScalarAttribute elementAttribute, Type vectorType) : this(agxDataSWIGPINVOKE.new_VectorAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(vectorType)), true) {
    // Rethrows any exception the native constructor left pending.
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
