using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_p_agxCollide__Geometry {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_agxCollide__Geometry(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_agxCollide__Geometry() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_agxCollide__Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
