/*
 * Carries an opaque native pointer for passing back to native calls; nothing here reads, frees or
 * owns what it points to.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__GeometryData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__GeometryData(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__GeometryData() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryData obj) {
    // Null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
