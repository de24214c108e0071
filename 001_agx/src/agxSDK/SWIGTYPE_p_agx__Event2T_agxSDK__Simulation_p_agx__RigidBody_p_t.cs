/*
 * Stores an opaque native pointer inside a HandleRef so it can be handed back to native calls;
 * this class offers no way to free it, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__RigidBody_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
