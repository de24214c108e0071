/*
 * Keeps a native pointer in a HandleRef so managed code can pass it along opaquely; a null wrapper
 * becomes a zero handle in getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_double_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorPODT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorPODT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
