/*
 * Opaque handle to a native joystick state pointer. It carries only the address and has no
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

public class SWIGTYPE_p_agxSensor__Joystick__State {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxSensor__Joystick__State(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This constructor yields a zero handle, which getCPtr passes on as a null pointer.
  /// </summary>
  protected SWIGTYPE_p_agxSensor__Joystick__State() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxSensor__Joystick__State obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
