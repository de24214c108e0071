/*
 * Opaque typed wrapper around an unmanaged pointer; it has no Dispose or finalizer, so it never
 * releases the pointed-to memory.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agx__VectorT_std__string_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorT_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null produces a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
