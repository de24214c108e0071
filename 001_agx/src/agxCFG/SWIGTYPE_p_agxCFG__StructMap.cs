/*
 * Stores an unmanaged pointer in a HandleRef and never frees it, since it has neither Dispose nor
 * a finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_agxCFG__StructMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxCFG__StructMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxCFG__StructMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxCFG__StructMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
