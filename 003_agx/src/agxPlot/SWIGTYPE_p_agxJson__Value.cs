/*
 * Holds a raw native pointer as an opaque handle with no operations and no Dispose, so it never
 * frees what it points to; the parameterless form holds a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class SWIGTYPE_p_agxJson__Value {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxJson__Value(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxJson__Value() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxJson__Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
