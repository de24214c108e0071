/*
 * Opaque holder for an unmanaged pointer; no Dispose or finalizer exists, so releasing the
 * pointed-to memory is left to other code.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agxCFG__ConfigScript__Scope {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxCFG__ConfigScript__Scope(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxCFG__ConfigScript__Scope() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxCFG__ConfigScript__Scope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
