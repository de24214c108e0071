/*
 * Holds an opaque native pointer to a vector of double pairs so it can be passed to table setters
 * such as setRPMTorqueTable. It owns nothing, has no Dispose, and its default constructor holds a
 * zero pointer.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__pairT_double_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
