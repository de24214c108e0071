/*
 * Holds a native pointer so it can be passed back into native calls. Nothing here frees it,
 * futureUse is ignored, and a parameterless instance carries the zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class SWIGTYPE_p_agxModel__PressureFieldRenderer {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxModel__PressureFieldRenderer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxModel__PressureFieldRenderer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxModel__PressureFieldRenderer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
