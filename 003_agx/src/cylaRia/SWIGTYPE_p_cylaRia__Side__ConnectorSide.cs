/*
 * Opaque handle for a native connector-side pointer that native calls accept and return. It never
 * owns or frees that object.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_cylaRia__Side__ConnectorSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__Side__ConnectorSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__Side__ConnectorSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__Side__ConnectorSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
