/*
 * Stores an unmanaged pointer in a HandleRef; with no Dispose or finalizer, the memory behind it
 * is never freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agx__Vec3 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Vec3(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Vec3() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Vec3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
