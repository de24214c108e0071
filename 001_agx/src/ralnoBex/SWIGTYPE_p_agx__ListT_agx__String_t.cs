/*
 * Opaque handle to a native list of strings, as returned by getFilePathList; it only carries a
 * pointer and never frees native memory.
 */
namespace ralnoBex {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ListT_agx__String_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument is ignored.
  /// </summary>
  internal SWIGTYPE_p_agx__ListT_agx__String_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__ListT_agx__String_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agx__String_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
