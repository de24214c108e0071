/*
 * Wraps an opaque native pointer so it can be passed through interop unchanged; getCPtr returns a
 * zero handle for null, and no member here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__StabilityReport {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__StabilityReport(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__StabilityReport() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__StabilityReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
