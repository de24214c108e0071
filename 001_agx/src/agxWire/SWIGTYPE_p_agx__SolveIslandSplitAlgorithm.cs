/*
 * Opaque wrapper for one native pointer; it only ever holds the address it was built with, or zero
 * when built by a subclass.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__SolveIslandSplitAlgorithm {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__SolveIslandSplitAlgorithm(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__SolveIslandSplitAlgorithm() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__SolveIslandSplitAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
