/*
 * Holds a native pointer in a HandleRef and nothing else.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxData__Buffer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxData__Buffer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxData__Buffer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agxData__Buffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
