/*
 * Opaque handle for a native set vector of unit pointers; it holds the pointer only and never
 * frees the set.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
