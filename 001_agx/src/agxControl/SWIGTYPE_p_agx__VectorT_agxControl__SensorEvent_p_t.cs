/*
 * Holds a native pointer to a vector of SensorEvent pointers as an opaque handle without element
 * access.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null wrappers map to a zero handle, so native code sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
