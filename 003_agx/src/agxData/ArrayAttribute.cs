/*
 * Wraps a native array attribute built from a name, a scalar element attribute and an array type.
 * The constructor hands ContainerAttribute a pointer converted to the base view and keeps the raw
 * pointer here, and Dispose releases this level before chaining to the base.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class ArrayAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  public ArrayAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ArrayAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArrayAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer shares Dispose, and Dispose clears ownership before releasing, so a run after an
  /// explicit Dispose does nothing.
  /// </summary>
  ~ArrayAttribute() {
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
          agxDataSWIGPINVOKE.delete_ArrayAttribute(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned (true), and an error reported natively during construction is
  /// thrown here as a managed exception.
  /// </summary>
  public ArrayAttribute(string name, ScalarAttribute elementAttribute, Type arrayType) : this(agxDataSWIGPINVOKE.new_ArrayAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(arrayType)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
