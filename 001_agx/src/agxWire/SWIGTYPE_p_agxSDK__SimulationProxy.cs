/*
 * Opaque holder that carries a native simulation-proxy pointer between wrapper calls. It has no
 * Dispose or finalizer, and it ignores the second constructor argument.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxSDK__SimulationProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxSDK__SimulationProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxSDK__SimulationProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null holder maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
