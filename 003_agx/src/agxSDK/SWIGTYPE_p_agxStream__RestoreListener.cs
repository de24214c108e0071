/*
 * Passes an opaque native pointer between native calls; no member reads, changes or frees the
 * pointed-to object.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxStream__RestoreListener {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxStream__RestoreListener(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxStream__RestoreListener() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null input gives IntPtr.Zero rather than an exception.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agxStream__RestoreListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
