/*
 * Stores an opaque native pointer for handing back to native code; getCPtr yields a zero handle
 * for null, and the protected constructor starts empty.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class SWIGTYPE_p_agxStream__RestoreListener {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxStream__RestoreListener(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxStream__RestoreListener() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxStream__RestoreListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
