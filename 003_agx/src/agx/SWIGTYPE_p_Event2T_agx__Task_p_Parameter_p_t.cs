/*
 * Holds one native pointer for the type named in the class as an opaque wrapper with no operations
 * of its own. Other bindings read that pointer back through getCPtr when they pass it to a native
 * call.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(IntPtr cPtr, bool futureUse) {
    // HandleRef with this as its wrapper keeps this object from being collected while a native
    // call that uses the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t obj) {
    // A null wrapper becomes a zero-pointer handle, so native calls receive a null pointer instead
    // of the method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
