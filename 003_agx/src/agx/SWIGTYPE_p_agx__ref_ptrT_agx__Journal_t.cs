using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
