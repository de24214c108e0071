/*
 * Opaque native pointer holder: the pointer is fixed at construction, exposed only through
 * getCPtr, and never freed by this class.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agxSDK__EventListener_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__EventListener_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a wrapper whose handle is a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agxSDK__EventListener_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxSDK__EventListener_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
