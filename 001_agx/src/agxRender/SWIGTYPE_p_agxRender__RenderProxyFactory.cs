/*
 * Passed to setProxyFactory and returned by getProxyFactory. Each getProxyFactory call builds a
 * new instance around the pointer, and getCPtr sends a null factory as a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__RenderProxyFactory {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__RenderProxyFactory(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__RenderProxyFactory() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__RenderProxyFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
