/*
 * Opaque wrapper for a native pointer of the type named in the class. It offers no operations, and
 * getCPtr maps a null wrapper to a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_PlotDataRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PlotDataRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PlotDataRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PlotDataRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
