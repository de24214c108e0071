/*
 * Result wrapper of acquireSphere, which runs no pending-exception check. This type keeps only the
 * pointer and maps a null wrapper to a zero handle.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__SphereProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__SphereProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__SphereProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__SphereProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
