/*
 * Passes an opaque native pointer between interop calls; it holds only a HandleRef, and getCPtr
 * substitutes a zero handle for a null wrapper so native code sees null.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_LocalContactPoint {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_LocalContactPoint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_LocalContactPoint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_LocalContactPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
