/*
 * Non-owning opaque wrapper around one native pointer, with no methods beyond handing that pointer
 * back through getCPtr, which maps null to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agx__IndexRange {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__IndexRange(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__IndexRange() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__IndexRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
