/*
 * Managed placeholder for a native pointer, offering only the internal getCPtr accessor that turns
 * a wrapper or null into a HandleRef.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__LocalGeometryContact_t obj) {
    // Example: getCPtr(null) yields a handle whose Handle is IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
