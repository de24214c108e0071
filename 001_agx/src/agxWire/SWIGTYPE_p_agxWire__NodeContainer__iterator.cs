/*
 * Opaque holder for a native mutable node-container iterator pointer. It keeps only the HandleRef
 * and ignores the constructor's second argument.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__NodeContainer__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__NodeContainer__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__NodeContainer__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__NodeContainer__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
