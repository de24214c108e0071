/*
 * Carries one native pointer as an opaque HandleRef; instances do nothing but store the address
 * they were given and return it.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxWire__Node_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
