/*
 * Opaque carrier for a native ActionManager Tag pointer; it offers nothing but handing that
 * pointer on through getCPtr.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agxControl__ActionManager__Tag {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agxControl__ActionManager__Tag(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves the handle at zero for subclasses built without a native pointer.
  /// </summary>
  protected SWIGTYPE_p_agxControl__ActionManager__Tag() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agxControl__ActionManager__Tag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
