/*
 * Holds a raw native pointer as an opaque handle with no methods of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace agxData {

public class SWIGTYPE_p_agxData__IndexArray {
  internal HandleRef swigCPtr;

  internal SWIGTYPE_p_agxData__IndexArray(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxData__IndexArray() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxData__IndexArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
