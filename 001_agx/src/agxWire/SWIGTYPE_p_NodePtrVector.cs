/*
 * Wraps one native pointer in an opaque handle with no operations of its own; getCPtr passes it,
 * or a zero handle for null, into interop calls.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_NodePtrVector {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_NodePtrVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_NodePtrVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_NodePtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
