/*
 * Carries a native pointer for the type named in the class and exposes nothing except getCPtr. A
 * wrapper built with the parameterless constructor, or a null reference, both yield a zero-pointer
 * handle for native calls.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
