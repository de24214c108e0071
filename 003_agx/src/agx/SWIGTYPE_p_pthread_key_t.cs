/*
 * Opaque holder for a native pointer of the type named in the class. Its only accessor is getCPtr,
 * which substitutes a zero pointer for a null wrapper.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_pthread_key_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_pthread_key_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_pthread_key_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_pthread_key_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
