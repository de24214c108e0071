/*
 * Handle type for the argument of addRenderable, hasRenderable and removeRenderable. getCPtr sends
 * a null wrapper to native code as a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_Renderable {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Renderable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Renderable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Renderable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
