/*
 * Opaque handle for one native pointer, never owned or released here; getCPtr passes a null
 * wrapper to native code as a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agxData__Buffer_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
