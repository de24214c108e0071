/*
 * Wraps an unmanaged pointer so it can be handed back out; nothing here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agx__RealVector {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passing this as the wrapper keeps the object reachable while the handle is in use by a
  /// platform-invoke call.
  /// </summary>
  internal SWIGTYPE_p_agx__RealVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__RealVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__RealVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
