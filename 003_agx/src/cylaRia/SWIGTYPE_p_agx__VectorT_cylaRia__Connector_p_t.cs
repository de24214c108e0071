/*
 * Opaque handle for a native vector of connector pointers. It offers no element access and never
 * frees the vector.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
