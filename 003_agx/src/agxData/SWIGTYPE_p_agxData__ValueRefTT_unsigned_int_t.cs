/*
 * Opaque pointer holder passed between managed and native calls; the internal constructor ignores
 * futureUse and makes the wrapper the HandleRef owner so it stays alive during a call.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
