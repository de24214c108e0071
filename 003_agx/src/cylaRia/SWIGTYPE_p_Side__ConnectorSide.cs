/*
 * Opaque handle for a native connector-side pointer, passed between native calls. It never owns or
 * frees that object.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_Side__ConnectorSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Side__ConnectorSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form wraps a zero pointer.
  /// </summary>
  public SWIGTYPE_p_Side__ConnectorSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Side__ConnectorSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
