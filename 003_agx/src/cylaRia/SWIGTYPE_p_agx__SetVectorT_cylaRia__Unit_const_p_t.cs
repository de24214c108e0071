/*
 * Opaque handle for a native set vector of const unit pointers. It stores the pointer only, with
 * no Dispose, so the set is never freed from here.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__SetVectorT_cylaRia__Unit_const_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
