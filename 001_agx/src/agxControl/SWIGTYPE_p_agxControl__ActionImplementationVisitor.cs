/*
 * Carries a native ActionImplementationVisitor pointer as an opaque handle with no operations of
 * its own; getCPtr is its only accessor.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionImplementationVisitor {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__ActionImplementationVisitor(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxControl__ActionImplementationVisitor() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionImplementationVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
