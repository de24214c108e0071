/*
 * Wraps a native pointer opaquely so it can be passed back to native calls; nothing here frees it.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxCollide__GeometryRefSet {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxCollide__GeometryRefSet(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxCollide__GeometryRefSet() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native code sees as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agxCollide__GeometryRefSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
