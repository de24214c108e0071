/*
 * Holds an opaque native pointer with no accessible members, so it can only be handed back to
 * native calls through getCPtr.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Starts with a zero handle and no owner object.
  /// </summary>
  protected SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxCollide__LocalContactPoint_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
