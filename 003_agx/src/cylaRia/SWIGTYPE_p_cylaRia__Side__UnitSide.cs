/*
 * Opaque handle for a native unit-side pointer passed between native calls. It never owns or frees
 * the object.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_cylaRia__Side__UnitSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cylaRia__Side__UnitSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cylaRia__Side__UnitSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_cylaRia__Side__UnitSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
