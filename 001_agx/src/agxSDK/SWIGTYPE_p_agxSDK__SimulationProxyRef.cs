/*
 * Opaque handle holder for a native pointer: it is stored once at construction, passed on through
 * getCPtr, and never freed by this class.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agxSDK__SimulationProxyRef {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxSDK__SimulationProxyRef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxSDK__SimulationProxyRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationProxyRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
