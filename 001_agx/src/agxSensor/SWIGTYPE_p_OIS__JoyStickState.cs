/*
 * Opaque handle to an input-library joystick state, passed to JoystickState's constructor. This
 * wrapper never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

public class SWIGTYPE_p_OIS__JoyStickState {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument is unused.
  /// </summary>
  internal SWIGTYPE_p_OIS__JoyStickState(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OIS__JoyStickState() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OIS__JoyStickState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
