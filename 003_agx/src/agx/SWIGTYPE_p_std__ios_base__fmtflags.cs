/*
 * Keeps a native pointer of the type named in the class as an opaque handle. getCPtr hands it to
 * native calls and maps null to a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__ios_base__fmtflags {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__ios_base__fmtflags(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__ios_base__fmtflags() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__ios_base__fmtflags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
