/*
 * Stores the pointer that acquireCone returns and hands it back through getCPtr. A null wrapper
 * becomes a zero pointer, and no ownership or release is involved.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxRender__ConeProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxRender__ConeProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxRender__ConeProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxRender__ConeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
