/*
 * Wraps an opaque native pointer in a HandleRef so it can travel between interop calls; a null
 * wrapper becomes a zero handle in getCPtr, and nothing here deletes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
