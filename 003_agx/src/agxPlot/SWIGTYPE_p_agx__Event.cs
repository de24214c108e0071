/*
 * An opaque holder for a raw native pointer. It stores the handle, returns it from getCPtr (a zero
 * handle for null), ignores futureUse and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class SWIGTYPE_p_agx__Event {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
