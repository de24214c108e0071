/*
 * Stores an opaque native pointer and hands it back through getCPtr, which gives a zero handle for
 * null; no other member touches the pointer, and nothing frees it.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback1ActionImplementationT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
