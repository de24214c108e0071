/*
 * Opaque wrapper that lets a native pointer flow from one native call to another; the pointer is
 * stored once at construction and never released here.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agxSDK__Simulation_p_agx__Constraint_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
