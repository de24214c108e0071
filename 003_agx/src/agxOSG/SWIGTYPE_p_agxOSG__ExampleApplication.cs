/*
 * Opaque holder for a native pointer, passed to P/Invoke calls without managing its lifetime.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agxOSG__ExampleApplication {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored, and this class never frees the pointer.
  /// </summary>
  public SWIGTYPE_p_agxOSG__ExampleApplication(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxOSG__ExampleApplication() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxOSG__ExampleApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
