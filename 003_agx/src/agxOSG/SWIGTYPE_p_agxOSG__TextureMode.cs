/*
 * Opaque holder for a native texture-mode pointer used by GraphicsNode.setTexture; this class
 * never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_agxOSG__TextureMode {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxOSG__TextureMode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agxOSG__TextureMode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxOSG__TextureMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
