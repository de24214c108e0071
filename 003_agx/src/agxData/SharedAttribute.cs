/*
 * Wraps a native SharedAttribute whose expression text can be read back; disposal either drops a
 * reference or deletes the native object.
 */
using System;
using System.Runtime.InteropServices;
namespace agxData {

public class SharedAttribute : Attribute {
  internal new HandleRef swigCPtr;

  internal SharedAttribute(IntPtr cPtr, bool cMemoryOwn) : base(agxDataSWIGPINVOKE.SharedAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SharedAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, which only releases native memory if this wrapper still owns it.
  /// </summary>
  ~SharedAttribute() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before releasing, so a later finalizer or a second Dispose cannot
          // release twice.
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxDataSWIGPINVOKE.delete_SharedAttribute(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string getExpression() {
    IntPtr ptr = agxDataSWIGPINVOKE.SharedAttribute_getExpression(swigCPtr);
    // The native UTF-8 text is converted to a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(ptr);
    return ret;
  }
}

}
