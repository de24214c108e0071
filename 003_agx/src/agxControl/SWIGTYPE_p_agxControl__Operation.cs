/*
 * Holds a native pointer opaquely: it stores the pointer, returns it from getCPtr and ignores its
 * second constructor argument, and nothing frees it.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Operation {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__Operation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__Operation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Operation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
