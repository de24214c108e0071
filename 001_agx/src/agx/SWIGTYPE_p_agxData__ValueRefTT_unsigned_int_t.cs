/*
 * Holds an opaque native pointer in a HandleRef, which keeps this wrapper reachable while the
 * pointer is passed to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero-pointer handle, so a missing object reaches native code as null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxData__ValueRefTT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
