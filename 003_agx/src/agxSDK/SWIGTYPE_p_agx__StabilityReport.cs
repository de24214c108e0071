/*
 * Opaque wrapper storing a native pointer so other code can pass it back into native calls
 * unchanged.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__StabilityReport {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__StabilityReport(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__StabilityReport() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__StabilityReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
