/*
 * Keeps an opaque native pointer in a HandleRef whose wrapper field is this object, so the object
 * stays reachable for the length of any native call that the handle is passed to.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxControl__SensorEvent_p_t obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
