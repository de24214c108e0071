/*
 * Carries a raw native pointer without owning it or freeing it. The bool argument is unused, and a
 * default instance holds a zero pointer, like getCPtr(null).
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class SWIGTYPE_p_VertexData__Container {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_VertexData__Container(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_VertexData__Container() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_VertexData__Container obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
