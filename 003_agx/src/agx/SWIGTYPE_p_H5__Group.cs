/*
 * Wraps a native pointer as an opaque handle with no operations of its own. Other bindings pass it
 * through getCPtr.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_H5__Group {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_H5__Group(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_H5__Group() {
    // The parameterless constructor leaves the wrapper holding a zero pointer with no owning
    // object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_H5__Group obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
