/*
 * Opaque holder for a native FlowBlockConstraint pointer, such as the one
 * StopValve.getFlowBlockConstraint returns; it exposes only the handle, and a null wrapper or the
 * parameterless constructor maps to a zero pointer.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_valsaLor__FlowBlockConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_valsaLor__FlowBlockConstraint(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_valsaLor__FlowBlockConstraint() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_valsaLor__FlowBlockConstraint obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
