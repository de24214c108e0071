/*
 * Keeps a native pointer as an opaque value for native calls; it is set once in a constructor and
 * never released here.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null yields a zero handle, read natively as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
