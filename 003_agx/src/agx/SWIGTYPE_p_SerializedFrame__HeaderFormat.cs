/*
 * Holds a native pointer of the type named in the class as an opaque handle. Other bindings pass
 * the handle to native calls through getCPtr, and null becomes a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SerializedFrame__HeaderFormat {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_SerializedFrame__HeaderFormat(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_SerializedFrame__HeaderFormat() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_SerializedFrame__HeaderFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
