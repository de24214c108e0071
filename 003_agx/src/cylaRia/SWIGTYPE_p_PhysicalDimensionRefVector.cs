/*
 * Carries a native pointer to a physical dimension vector as an opaque handle; with no Dispose or
 * finalizer, the native object is never freed from here.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_PhysicalDimensionRefVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_PhysicalDimensionRefVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_PhysicalDimensionRefVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_PhysicalDimensionRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
