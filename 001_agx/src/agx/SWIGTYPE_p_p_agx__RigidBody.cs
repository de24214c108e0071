/*
 * Holds an opaque native pointer in a HandleRef for passing to native calls; with no Dispose or
 * finalizer, it never frees what that pointer refers to.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_agx__RigidBody {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_agx__RigidBody(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_agx__RigidBody() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_agx__RigidBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

} // namespace agx
