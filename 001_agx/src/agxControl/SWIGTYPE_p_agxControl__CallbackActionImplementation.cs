/*
 * Holds a native CallbackActionImplementation pointer as an opaque handle; it adds no methods
 * beyond getCPtr.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__CallbackActionImplementation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__CallbackActionImplementation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built this way carry a zero handle, which native calls see as a null pointer.
  /// </summary>
  protected SWIGTYPE_p_agxControl__CallbackActionImplementation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__CallbackActionImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
