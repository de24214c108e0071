/*
 * Holds a native GeometryData pointer as an opaque handle; TagOperation's particle event passes it
 * through to native code.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__GeometryData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Physics__GeometryData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Physics__GeometryData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for null, otherwise the stored handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
