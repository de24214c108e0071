/*
 * Opaque holder for a native pointer, set at construction and returned by getCPtr; a null wrapper
 * gives a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__RemoteSolver {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__RemoteSolver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__RemoteSolver() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__RemoteSolver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
