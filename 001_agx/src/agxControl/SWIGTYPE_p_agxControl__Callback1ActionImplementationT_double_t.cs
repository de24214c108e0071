/*
 * Wraps a native double-typed Callback1ActionImplementation pointer as an opaque handle with no
 * operations of its own.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns the stored handle, or a zero handle for null, so callers can pass null wrappers
  /// straight through.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
