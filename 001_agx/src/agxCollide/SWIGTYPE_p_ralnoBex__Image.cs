/*
 * Holds a native pointer in a HandleRef with no other state; getCPtr passes it on, or a zero
 * handle when the wrapper is null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ralnoBex__Image {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ralnoBex__Image(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ralnoBex__Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ralnoBex__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
