/*
 * Result wrapper of acquirePlane. It keeps the pointer in a HandleRef and ignores its bool
 * argument, and getCPtr sends a null wrapper as a zero pointer.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__PlaneProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__PlaneProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__PlaneProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__PlaneProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
