/*
 * Typed holder for an unmanaged address that never frees it, as it has no Dispose or finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agx__Vec2 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Vec2(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero handle.
  /// </summary>
  protected SWIGTYPE_p_agx__Vec2() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Vec2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
