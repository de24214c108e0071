/*
 * Holds an opaque native pointer in a HandleRef tied to this object so other wrappers can pass it
 * along; nothing here frees it, and getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_Callback1T_agx__String_const_R_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Callback1T_agx__String_const_R_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Callback1T_agx__String_const_R_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Callback1T_agx__String_const_R_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
