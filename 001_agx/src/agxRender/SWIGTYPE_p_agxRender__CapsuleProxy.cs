/*
 * Returned by both acquireCapsule overloads, this type stores a pointer in a HandleRef tied to
 * itself. A null wrapper maps to a zero pointer for native calls.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__CapsuleProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__CapsuleProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__CapsuleProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__CapsuleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
