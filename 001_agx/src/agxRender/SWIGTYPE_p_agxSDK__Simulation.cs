/*
 * Handle for the simulation passed to the RenderManager constructor. getCPtr turns a null
 * simulation into a zero pointer, and the wrapper never frees what it points to.
 */
namespace agxRender {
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

  internal static HandleRef getCPtr(SWIGTYPE_p_agxSDK__Simulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
