/*
 * Wraps a raw native pointer to a string list as an opaque handle that carries no ownership and
 * can only be turned back into a pointer with getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class SWIGTYPE_p_agx__ListT_agx__String_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored.
  /// </summary>
  public SWIGTYPE_p_agx__ListT_agx__String_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ListT_agx__String_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agx__String_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
