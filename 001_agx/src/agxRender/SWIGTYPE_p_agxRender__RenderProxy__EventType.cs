/*
 * Handle for the event type given to updateAllProxies. It wraps a pointer rather than holding a
 * plain value, so a null argument reaches native code as a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__RenderProxy__EventType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__RenderProxy__EventType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__RenderProxy__EventType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy__EventType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
