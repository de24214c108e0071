/*
 * Opaque wrapper around a native pointer that only serves as a native call argument; nothing here
 * frees the pointed-to object.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__ref_ptrT_agx__ContactMaterial_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper so it is not collected mid-call.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agx__ContactMaterial_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agx__ContactMaterial_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__ContactMaterial_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
