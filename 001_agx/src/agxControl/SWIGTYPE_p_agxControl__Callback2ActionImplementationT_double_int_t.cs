/*
 * Opaque handle for a native Callback2ActionImplementation over double and int, exposed only
 * through getCPtr.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of an exception, so optional arguments can be
  /// passed as null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
