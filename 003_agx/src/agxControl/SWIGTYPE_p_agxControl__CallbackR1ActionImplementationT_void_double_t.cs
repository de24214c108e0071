/*
 * Keeps a native pointer so it can be passed between native calls, with no managed access to the
 * object behind it; the default constructor stores a zero handle, which getCPtr returns just as it
 * does for null.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
