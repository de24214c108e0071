/*
 * Opaque handle class that stores a native pointer, exposes it through getCPtr and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__Parameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Parameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Parameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper gives a zero handle rather than an error.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Parameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
