/*
 * Keeps an opaque native pointer in a HandleRef that references this object, so it can be passed
 * back to native code; getCPtr maps a null wrapper to a zero handle, and nothing here frees the
 * pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
