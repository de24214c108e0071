using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__Physics__SolveIslandPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__SolveIslandPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__SolveIslandPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__SolveIslandPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
