/*
 * Opaque handle for a native agxSDK Simulation pointer, passed into agxControl calls such as the
 * TagOperation event triggers.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxSDK__Simulation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxSDK__Simulation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxSDK__Simulation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null simulation becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
