/*
 * Opaque handle for a native set vector of reference-counted connector pointers. The wrapper holds
 * the pointer only and never frees or alters the set.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_agx__ref_ptrT_cylaRia__Connector_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
