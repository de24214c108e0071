/*
 * Wraps a native hash-set attribute object behind a managed handle. The public constructor builds
 * the native object from a name, an element attribute and a vector type, and this wrapper owns the
 * result. Dispose deletes the native object only while the wrapper owns it, then hands off to the
 * ContainerAttribute base.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class HashSetAttribute : ContainerAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the raw one, so each class level
  /// calls native code through its own pointer.
  /// </summary>
  internal HashSetAttribute(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.HashSetAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HashSetAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HashSetAttribute() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_HashSetAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public HashSetAttribute(string name, ScalarAttribute elementAttribute, agxType vectorType) : this(telvaVoPINVOKE.new_HashSetAttribute(telvaVo.StringToUtf8Bytes(name), ScalarAttribute.getCPtr(elementAttribute), agxType.getCPtr(vectorType)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
