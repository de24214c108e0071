/*
 * Wraps a native pointer to a list type only as an opaque value; nothing here reads, iterates or
 * frees the list, and getCPtr yields a zero handle for either a null wrapper or one made with the
 * parameterless constructor.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agxControl__EventSensor__EventPrioHolderT_agxControl__SensorEventRef_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
