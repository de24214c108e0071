/*
 * Opaque pointer holder returned by
 * SetLockPositionToCurrentConstraintAction.getTypedImplementation; the constructor's bool is
 * ignored, so the wrapper never owns or frees the pointer.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__CallbackActionImplementation {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxControl__CallbackActionImplementation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__CallbackActionImplementation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackActionImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
