/*
 * Opaque handle to a native input-manager pointer. It is only passed around, never dereferenced or
 * freed.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSensor {

public class SWIGTYPE_p_OIS__InputManager {
  private HandleRef swigCPtr;

  /// <summary>
  /// The flag is ignored; this wrapper never owns the memory.
  /// </summary>
  internal SWIGTYPE_p_OIS__InputManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OIS__InputManager() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OIS__InputManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
