/*
 * Pointer wrapper for the mode given to setDefaultRenderMode. It holds only a HandleRef and owns
 * nothing, and getCPtr turns a null mode into a zero pointer before the call.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__RenderProxy__RenderMode {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__RenderProxy__RenderMode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__RenderProxy__RenderMode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxy__RenderMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
