/*
 * Keeps a native pointer to a bool-typed Callback1ActionImplementation so it can be passed to
 * native functions unchanged.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping the wrapper reachable while a native call
  /// that uses the handle runs.
  /// </summary>
  internal SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
