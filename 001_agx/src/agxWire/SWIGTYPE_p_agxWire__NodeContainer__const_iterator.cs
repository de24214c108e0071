/*
 * Opaque holder for a native const iterator over the node container, as taken by the
 * RenderIterator constructor. No ownership is tracked and nothing is freed here.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__NodeContainer__const_iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__NodeContainer__const_iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__NodeContainer__const_iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__NodeContainer__const_iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
