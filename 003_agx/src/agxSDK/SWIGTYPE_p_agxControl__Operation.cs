/*
 * Opaque carrier for a native pointer handed between native calls; the class neither owns nor
 * releases it.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__Operation {
  private HandleRef swigCPtr;

  /// <summary>
  /// Tying `this` into the HandleRef keeps the wrapper alive through native calls that use it.
  /// </summary>
  public SWIGTYPE_p_agxControl__Operation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxControl__Operation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxControl__Operation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
