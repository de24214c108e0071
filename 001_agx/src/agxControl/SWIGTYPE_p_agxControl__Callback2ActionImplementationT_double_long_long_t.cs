/*
 * Opaque handle for a native Callback2ActionImplementation over double and long long, readable
 * only through getCPtr.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// This wrapper has no Dispose or finalizer, so it never deletes the native object it points to.
  /// </summary>
  internal SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_long_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
