/*
 * Opaque holder for a native link pointer. getCPtr turns a null holder into a zero handle, and the
 * constructor's second argument is not stored.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxWire__Link {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxWire__Link(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agxWire__Link() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxWire__Link obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
