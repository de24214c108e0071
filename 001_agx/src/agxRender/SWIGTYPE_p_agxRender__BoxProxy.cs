/*
 * Carries the box proxy pointer from acquireBox. futureUse is accepted but unused, and getCPtr
 * yields a zero HandleRef when given null instead of throwing.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__BoxProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__BoxProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__BoxProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__BoxProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
