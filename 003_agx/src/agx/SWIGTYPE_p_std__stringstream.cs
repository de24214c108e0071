/*
 * Opaque wrapper over a native pointer of the type named in the class. It has no operations of its
 * own, and getCPtr returns a zero pointer for null.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__stringstream {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__stringstream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__stringstream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__stringstream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
