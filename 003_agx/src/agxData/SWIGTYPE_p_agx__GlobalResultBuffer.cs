/*
 * Carries a native pointer as an opaque, non-owning handle; getCPtr turns a null wrapper into a
 * zero HandleRef so native calls see a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agx__GlobalResultBuffer {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__GlobalResultBuffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__GlobalResultBuffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__GlobalResultBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
