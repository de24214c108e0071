/*
 * Opaque pointer holder returned by getTypedImplementation in SetComplianceConstraintAction and
 * SetDampingConstraintAction; those callers return null instead of wrapping a zero pointer, and
 * this class never frees what it holds.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
