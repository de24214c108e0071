/*
 * Keeps an unmanaged pointer as a HandleRef; lacking Dispose or a finalizer, it never releases the
 * pointee.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agx__String {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
