/*
 * Stores a native pointer opaquely for hand-off to native calls, with no ownership, Dispose or
 * finalizer.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// For null the result is a zero handle, which native code sees as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxSDK__SimulationProxy_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
