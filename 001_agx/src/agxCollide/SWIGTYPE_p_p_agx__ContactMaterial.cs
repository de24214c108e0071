/*
 * Wraps an opaque native pointer so it can travel between interop calls; the wrapper offers no
 * access to the target and maps null to a zero handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_agx__ContactMaterial {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_agx__ContactMaterial(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_agx__ContactMaterial() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_agx__ContactMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
