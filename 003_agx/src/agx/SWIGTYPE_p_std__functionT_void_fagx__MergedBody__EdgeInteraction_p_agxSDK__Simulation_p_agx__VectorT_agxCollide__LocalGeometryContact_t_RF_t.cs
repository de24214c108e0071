/*
 * Wraps a native pointer of the long type named in the class as an opaque handle. No member reads,
 * calls or frees the native object, so the wrapper only carries the pointer between native calls.
 * getCPtr returns the stored handle, or a zero-pointer handle when given null.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fagx__MergedBody__EdgeInteraction_p_agxSDK__Simulation_p_agx__VectorT_agxCollide__LocalGeometryContact_t_RF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
