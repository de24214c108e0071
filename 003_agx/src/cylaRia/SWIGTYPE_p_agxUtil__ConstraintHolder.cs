/*
 * Opaque handle for a native constraint holder pointer that native calls accept and return. It has
 * no Dispose, so the pointed-to object is never freed here.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class SWIGTYPE_p_agxUtil__ConstraintHolder {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxUtil__ConstraintHolder(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxUtil__ConstraintHolder() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxUtil__ConstraintHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
