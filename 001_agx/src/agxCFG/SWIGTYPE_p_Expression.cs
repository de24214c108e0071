/*
 * Typed carrier for an unmanaged pointer; with no Dispose or finalizer, it never releases the
 * memory behind it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_Expression {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Expression(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves the handle zero, for subclasses only.
  /// </summary>
  protected SWIGTYPE_p_Expression() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Expression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
