/*
 * Opaque carrier for a native pointer that it never frees and whose contents it cannot read.
 * futureUse is ignored, and the parameterless constructor leaves the pointer at zero, the same
 * value getCPtr returns for null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__WireSegment_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
