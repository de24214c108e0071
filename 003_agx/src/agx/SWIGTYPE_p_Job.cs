/*
 * Wraps a native pointer as an opaque handle. The handle is read only by getCPtr, which maps null
 * to a zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Job {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Job(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Job() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Job obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
