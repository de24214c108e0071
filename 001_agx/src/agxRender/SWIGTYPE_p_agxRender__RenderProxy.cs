/*
 * Proxy handle returned by findShapeProxy, which gives null when the native call returns zero. The
 * protected constructor gives subclasses a zero handle, and getCPtr maps null to zero.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__RenderProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__RenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__RenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
