/*
 * Keeps a native pointer inside a HandleRef and exposes nothing else.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HierarchicalGrid {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HierarchicalGrid(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor leaves a zero handle, so such an instance passes a null pointer to
  /// native code.
  /// </summary>
  protected SWIGTYPE_p_HierarchicalGrid() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HierarchicalGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
