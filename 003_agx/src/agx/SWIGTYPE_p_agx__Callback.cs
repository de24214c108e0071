/*
 * Opaque holder for a native pointer, with nothing to call on it and no release of the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__Callback {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Callback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates an empty handle with a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Callback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
