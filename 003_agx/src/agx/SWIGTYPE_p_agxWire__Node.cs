/*
 * Carries a raw native pointer as an opaque handle with no operations; nothing here frees the
 * object it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agxWire__Node {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is accepted but ignored.
  /// </summary>
  public SWIGTYPE_p_agxWire__Node(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxWire__Node() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxWire__Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
