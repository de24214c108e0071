/*
 * Keeps an unmanaged address in a HandleRef so it can be passed back out; this wrapper never frees
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_ItemMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ItemMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ItemMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_ItemMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
