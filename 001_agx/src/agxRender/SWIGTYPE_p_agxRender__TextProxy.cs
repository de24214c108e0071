/*
 * Holds the pointer from acquireText. The wrapper ignores futureUse and has no Dispose, and
 * getCPtr returns a zero handle for a null wrapper.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__TextProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__TextProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__TextProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__TextProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
