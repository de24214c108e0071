/*
 * Wraps a native attribute for pointer values, constructed from a name and a Type and derived
 * directly from Attribute.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class PointerAttribute : Attribute {
  private HandleRef swigCPtr;

  public PointerAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.PointerAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PointerAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned instance that is not reference-counted throws MethodAccessException instead of
  /// deleting. Ownership is cleared first, so a later Dispose does not throw again. This class has
  /// no finalizer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PointerAttribute(string name, Type type) : this(agxDataSWIGPINVOKE.new_PointerAttribute(agx.agxSWIG.StringToUtf8Bytes(name), Type.getCPtr(type)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
