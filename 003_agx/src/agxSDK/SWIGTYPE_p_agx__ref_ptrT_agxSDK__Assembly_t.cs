/*
 * Wraps a native pointer without interpreting it, only to return it as a HandleRef for native
 * calls; no cleanup occurs.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxSDK__Assembly_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// Binding this object into the handle keeps the wrapper alive during native calls.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__Assembly_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__Assembly_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxSDK__Assembly_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
