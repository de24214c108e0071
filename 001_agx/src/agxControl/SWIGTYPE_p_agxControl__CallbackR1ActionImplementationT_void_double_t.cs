/*
 * Opaque handle for a native CallbackR1ActionImplementation over void and double, with getCPtr as
 * its only accessor.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null wrappers become a zero handle, so native code receives a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackR1ActionImplementationT_void_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
