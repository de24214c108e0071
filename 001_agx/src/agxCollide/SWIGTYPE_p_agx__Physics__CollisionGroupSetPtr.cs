/*
 * Wraps an opaque native pointer for interop use.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef names this wrapper as its owner object, which keeps the wrapper reachable while
  /// a native call uses the pointer.
  /// </summary>
  internal SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
