/*
 * Shared result type of both acquireCylinder overloads. It is a HandleRef around the returned
 * pointer, has no Dispose, and its getCPtr maps null to a zero pointer for native calls.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__CylinderProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__CylinderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__CylinderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__CylinderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
