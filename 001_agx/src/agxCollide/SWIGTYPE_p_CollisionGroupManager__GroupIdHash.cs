/*
 * Holds an opaque native pointer as a HandleRef with no other members; getCPtr hands that handle
 * to interop calls, and a null wrapper yields a zero handle instead of failing.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CollisionGroupManager__GroupIdHash {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CollisionGroupManager__GroupIdHash(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CollisionGroupManager__GroupIdHash() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CollisionGroupManager__GroupIdHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
