/*
 * Wraps a native pointer whose target managed code cannot inspect.
 */
namespace agxCollide {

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
    // Returning a zero handle for null lets callers pass a missing wrapper straight into a native
    // call as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
