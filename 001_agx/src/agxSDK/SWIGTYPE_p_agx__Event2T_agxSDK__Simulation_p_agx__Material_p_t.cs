/*
 * Holds an opaque native pointer for reuse in later interop calls; the protected constructor gives
 * a zero handle, and getCPtr turns a null wrapper into a zero handle too.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Material_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
