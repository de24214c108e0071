/*
 * Wraps a native attribute for a container of scalar elements, built from a name, an element
 * ScalarAttribute and a container Type. It serves as the shared base of ArrayAttribute and
 * HashSetAttribute, and its Dispose chains to Attribute.
 */
namespace agxData
{

using System;
using System.Runtime.InteropServices;

public class ContainerAttribute : Attribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// Each level in the chain stores its own handle: the base receives a pointer converted to its
  /// view, while this class keeps the original.
  /// </summary>
  public ContainerAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.ContainerAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContainerAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ContainerAttribute() {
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
          agxDataSWIGPINVOKE.delete_ContainerAttribute(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ContainerAttribute(string name, ScalarAttribute elementAttribute, Type containerType) : this(agxDataSWIGPINVOKE.new_ContainerAttribute(agx.agxSWIG.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), Type.getCPtr(containerType)), true) {
    if (agxDataSWIGPINVOKE.SWIGPendingException.Pending) throw agxDataSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning ScalarAttribute, or null for a zero pointer, so disposing it does not
  /// free the element attribute.
  /// </summary>
  public ScalarAttribute getElementAttribute() {
    IntPtr cPtr = agxDataSWIGPINVOKE.ContainerAttribute_getElementAttribute__SWIG_0(swigCPtr);
    ScalarAttribute ret = (cPtr == IntPtr.Zero) ? null : new ScalarAttribute(cPtr, false);
    return ret;
  }

}

}
