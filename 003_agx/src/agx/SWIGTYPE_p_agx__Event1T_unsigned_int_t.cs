/*
 * Opaque holder for a native pointer; it supports only construction from an IntPtr and handle
 * lookup through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__Event1T_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument gives a zero handle.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
