/*
 * Opaque handle to a native bool vector. JoystickState.buttons returns it without ownership, so
 * nothing here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

public class SWIGTYPE_p_agx__VectorPODT_bool_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorPODT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorPODT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
