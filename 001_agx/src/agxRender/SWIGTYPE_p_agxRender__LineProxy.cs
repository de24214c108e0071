/*
 * Wraps the pointer from acquireLine. The HandleRef keeps this wrapper reachable during any native
 * call that receives it, and a null wrapper maps to a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__LineProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__LineProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__LineProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__LineProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
