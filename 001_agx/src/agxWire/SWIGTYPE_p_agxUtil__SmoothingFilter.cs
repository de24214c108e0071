/*
 * Opaque holder for a native smoothing-filter pointer, passed along by getCPtr. It stores no
 * ownership flag and never deletes what it points to.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxUtil__SmoothingFilter {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxUtil__SmoothingFilter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets subclasses start with a zero handle.
  /// </summary>
  protected SWIGTYPE_p_agxUtil__SmoothingFilter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxUtil__SmoothingFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
