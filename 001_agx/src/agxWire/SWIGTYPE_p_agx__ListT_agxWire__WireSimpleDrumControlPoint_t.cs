/*
 * Keeps a native address behind a HandleRef so managed code can hand the object back to native
 * calls without knowing its layout.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t(IntPtr cPtr, bool futureUse) {
    // The stored pointer is never changed after construction.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
