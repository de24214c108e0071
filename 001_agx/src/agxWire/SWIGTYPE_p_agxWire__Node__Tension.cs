/*
 * Opaque holder for a native node tension pointer. It has no Dispose or finalizer, and getCPtr
 * maps a null holder to a zero handle.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__Node__Tension {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__Node__Tension(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__Node__Tension() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__Node__Tension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
