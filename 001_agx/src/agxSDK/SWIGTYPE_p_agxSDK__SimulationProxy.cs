/*
 * Keeps an opaque native pointer inside a HandleRef that references this wrapper; getCPtr hands it
 * out, or a zero handle when the wrapper is null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agxSDK__SimulationProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxSDK__SimulationProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxSDK__SimulationProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
