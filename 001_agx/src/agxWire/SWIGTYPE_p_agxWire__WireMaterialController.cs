/*
 * Opaque holder for a native wire material controller pointer. It records no ownership, and
 * getCPtr passes a zero handle when the holder is null.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__WireMaterialController {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__WireMaterialController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__WireMaterialController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__WireMaterialController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
