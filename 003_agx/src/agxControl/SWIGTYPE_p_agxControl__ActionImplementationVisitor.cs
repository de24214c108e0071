/*
 * Holds an opaque native pointer for a type with no managed API, only so it can be passed between
 * native calls; it has no Dispose and never frees the pointer.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionImplementationVisitor {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__ActionImplementationVisitor(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__ActionImplementationVisitor() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionImplementationVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
