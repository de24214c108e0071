/*
 * Carries an unmanaged pointer as a HandleRef and has no Dispose or finalizer, so its memory is
 * never freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_StructMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_StructMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Zero handle for subclasses.
  /// </summary>
  protected SWIGTYPE_p_StructMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_StructMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
