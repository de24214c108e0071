/*
 * Holds a native address as an opaque token that managed code can pass along but not inspect or
 * change.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__WireParameterController {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__WireParameterController(IntPtr cPtr, bool futureUse) {
    // Using this as the handle's wrapper keeps the managed object reachable while a native call is
    // still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__WireParameterController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__WireParameterController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
