/*
 * Opaque carrier for a single native pointer, exposing nothing but its handle to code inside the
 * same assembly.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__WireSimplifyController {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__WireSimplifyController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__WireSimplifyController() {
    // Gives an instance built by a subclass a zero handle, the same value getCPtr returns for a
    // null wrapper.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__WireSimplifyController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
