/*
 * Opaque holder for a native options pointer, only stored and handed to P/Invoke calls, never
 * freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_osgDB__ReaderWriter__Options {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_osgDB__ReaderWriter__Options(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer.
  /// </summary>
  public SWIGTYPE_p_osgDB__ReaderWriter__Options() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_osgDB__ReaderWriter__Options obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
