/*
 * Holds a native pointer for the type named in the class without offering any operations on it.
 * Bindings hand it to native calls via getCPtr, with null mapped to a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
