/*
 * Opaque handle for a native vector of reference-counted physical dimension pointers. It stores
 * the pointer only and, with no Dispose, never frees the vector.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_cylaRia__PhysicalDimension_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
