/*
 * Stands in for a native object that the managed side treats as opaque, so instances only carry
 * its address between interop calls.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__HashVectorT_agx__ref_ptrT_agxCollide__Geometry_t_agx__Vec3TT_double_t_t obj) {
    // A null wrapper maps to a zero handle, which marshals as a null pointer instead of raising a
    // managed null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
