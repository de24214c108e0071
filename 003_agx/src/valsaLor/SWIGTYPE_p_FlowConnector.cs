/*
 * Wraps an opaque native FlowConnector pointer in a HandleRef so it can be passed back to native
 * calls; the parameterless constructor and getCPtr(null) both give a zero handle.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_FlowConnector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_FlowConnector(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_FlowConnector() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
