/*
 * Stores an opaque native pointer and has no operations of its own. The pointer constructor
 * ignores its bool argument, the parameterless one stores a zero pointer, and getCPtr turns null
 * into a zero handle.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__functionT_cylaRia__Connector_pfF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
