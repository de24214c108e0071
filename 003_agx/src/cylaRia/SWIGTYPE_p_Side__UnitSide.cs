/*
 * Holds an opaque native pointer in a HandleRef. getCPtr returns it, or a zero handle for a null
 * wrapper, and the pointer constructor ignores its bool argument.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Side__UnitSide {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Side__UnitSide(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Side__UnitSide() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Side__UnitSide obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
