/*
 * Opaque handle type holding a single native address that managed code only forwards, with null
 * mapped to a zero handle by getCPtr.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxWire__Wire_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
