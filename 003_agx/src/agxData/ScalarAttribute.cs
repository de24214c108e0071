/*
 * Wraps a native ScalarAttribute created from a name and a Type, adding only construction and
 * disposal on top of Attribute.
 */
using System;
using System.Runtime.InteropServices;
namespace agxData {

public class ScalarAttribute : Attribute {
  internal new HandleRef swigCPtr;
  /// <summary>
  /// The base gets the upcast pointer while swigCPtr, hiding the base field, keeps the original one
  /// for calls specific to this type.
  /// </summary>
  internal ScalarAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ScalarAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScalarAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // When this wrapper owns a non-referenced object it throws here, inside the lock, so
          // SuppressFinalize and base.Dispose are skipped; the ownership flag is already cleared
          // by then.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ScalarAttribute(string name, agxData.Type type) : this(agxDataSWIGPINVOKE.new_ScalarAttribute(agx.agxSWIG.StringToUtf8Bytes(name), agxData.Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
