/*
 * Carries a native pointer used as the return type of
 * SetEnableConstraintAction.getTypedImplementation; the second constructor argument is ignored,
 * and the parameterless constructor holds a zero handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
