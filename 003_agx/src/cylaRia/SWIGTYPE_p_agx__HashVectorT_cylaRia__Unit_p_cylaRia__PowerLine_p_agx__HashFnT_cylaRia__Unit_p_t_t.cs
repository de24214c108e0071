/*
 * Opaque handle for a native hash vector that maps unit pointers to power-line pointers. It
 * exposes no lookups and never frees the container it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer, so passing it to native code is the same as
  /// passing null.
  /// </summary>
  public SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
