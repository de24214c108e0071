/*
 * Carries the opaque pointer that WireWinchActuator.getConnectableDimension returns, so it can be
 * handed back to native calls unchanged. Nothing here reads the pair's contents or frees the
 * pointer; getCPtr maps a null wrapper to a zero handle.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
