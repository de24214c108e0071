/*
 * Keeps a native pointer in a HandleRef that is bound to this wrapper. Other bindings obtain it
 * through getCPtr, where null maps to a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_MergeSplitThreshold {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_MergeSplitThreshold(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_MergeSplitThreshold() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_MergeSplitThreshold obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
