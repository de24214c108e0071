/*
 * Carries a native pointer opaquely between native calls and never frees it.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__RemoteSolver {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__RemoteSolver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__RemoteSolver() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null gives a zero handle, so native code gets a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__RemoteSolver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
