/*
 * Holds a native pointer untouched for use as an argument or result of native calls, with no
 * ownership or cleanup.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxSDK__MergeSplitHandler {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__MergeSplitHandler(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a wrapper around a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agxSDK__MergeSplitHandler() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__MergeSplitHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
