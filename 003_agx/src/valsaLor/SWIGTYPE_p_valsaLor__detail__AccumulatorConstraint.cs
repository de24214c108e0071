/*
 * Opaque holder for a native AccumulatorConstraint pointer with no operations of its own; getCPtr
 * hands its HandleRef to native calls and returns a zero handle when given null, and the futureUse
 * flag is not used.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_valsaLor__detail__AccumulatorConstraint obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
