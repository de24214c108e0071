/*
 * Opaque holder for a native wire attachment controller pointer. It tracks no ownership, ignores
 * the second constructor argument and never deletes the target.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__WireAttachmentController {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__WireAttachmentController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__WireAttachmentController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__WireAttachmentController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
