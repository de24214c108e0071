/*
 * Pointer holder returned by acquireWire. It has no Dispose, so nothing is released from managed
 * code, and getCPtr maps a null wrapper to a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_WireRenderProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_WireRenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_WireRenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_WireRenderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
