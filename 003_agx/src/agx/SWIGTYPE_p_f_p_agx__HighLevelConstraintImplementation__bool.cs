/*
 * Wraps a native pointer of the type named in the class as an opaque handle. It has no members to
 * invoke or inspect the pointer, and getCPtr returns either the handle or a zero pointer for null.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
