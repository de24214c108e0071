/*
 * Carries an opaque native pointer between interop calls; the protected constructor leaves a zero
 * handle, and getCPtr returns a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_SimulationSerializer {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SimulationSerializer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SimulationSerializer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SimulationSerializer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
