/*
 * Carries a native agxControl Operation pointer as an opaque handle with no operations of its own.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Operation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__Operation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Starts with a zero handle when no native pointer is supplied.
  /// </summary>
  protected SWIGTYPE_p_agxControl__Operation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Operation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
