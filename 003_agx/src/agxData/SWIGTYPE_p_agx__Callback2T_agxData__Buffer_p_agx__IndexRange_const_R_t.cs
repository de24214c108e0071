/*
 * Wraps a native pointer without exposing members, letting other wrappers hand it back and forth;
 * the protected constructor yields a zero handle for subclasses that have no native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Callback2T_agxData__Buffer_p_agx__IndexRange_const_R_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
