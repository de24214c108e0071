/*
 * Stores a native pointer as a HandleRef for passing to interop calls; getCPtr returns it, falling
 * back to a zero handle when the wrapper is null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__GeometryContactPtr {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__Physics__GeometryContactPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Physics__GeometryContactPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
