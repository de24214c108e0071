/*
 * Opaque holder for a native osg node pointer, used by GraphicsNode and the addChild overloads;
 * never freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SWIGTYPE_p_osg__Node {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_osg__Node(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_osg__Node() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_osg__Node obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
