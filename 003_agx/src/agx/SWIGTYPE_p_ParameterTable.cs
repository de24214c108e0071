/*
 * Wraps a native pointer as an opaque handle with no members beyond getCPtr. Passing null to
 * getCPtr yields a zero-pointer handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ParameterTable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ParameterTable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ParameterTable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ParameterTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
