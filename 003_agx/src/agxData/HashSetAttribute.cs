/*
 * Wraps a native hash-set attribute built like ArrayAttribute, from a name, an element
 * ScalarAttribute and a Type (named vectorType here), and chains disposal through
 * ContainerAttribute.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class HashSetAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  public HashSetAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.HashSetAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HashSetAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, which the base classes also run through base.Dispose.
  /// </summary>
  ~HashSetAttribute() {
    Dispose();
  }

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
          agxDataSWIGPINVOKE.delete_HashSetAttribute(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned (true), so Dispose or the finalizer deletes or unreferences it.
  /// Errors reported natively during construction are thrown here.
  /// </summary>
  public HashSetAttribute(string name, ScalarAttribute elementAttribute, Type vectorType) : this(agxDataSWIGPINVOKE.new_HashSetAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(vectorType)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
