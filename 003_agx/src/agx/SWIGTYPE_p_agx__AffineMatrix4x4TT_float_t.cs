/*
 * Opaque handle around a native pointer; it has no Dispose or finalizer, so it never releases the
 * object it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer, the same handle that getCPtr returns for null.
  /// </summary>
  public SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__AffineMatrix4x4TT_float_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
