/*
 * Carries an opaque native address with no ownership, finalizer or Dispose. futureUse is ignored,
 * and both the parameterless constructor and getCPtr(null) give a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agx__StrongInteraction {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__StrongInteraction(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__StrongInteraction() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__StrongInteraction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
