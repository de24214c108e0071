/*
 * Opaque holder for a pointer to a native node-container size value. The pointer is never freed by
 * this type, and a null holder becomes a zero handle.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__NodeContainer__size_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__NodeContainer__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__NodeContainer__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__NodeContainer__size_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
