/*
 * Wraps a native box shape on top of the Shape wrapper. The constructor passes an upcast pointer
 * and the ownership flag to Shape and keeps the original pointer for its own calls. Dispose
 * releases the box at most once, and the half-extents constructor builds a box that this wrapper
 * owns, then rethrows any pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Box : Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// Shape receives the result of Box_SWIGUpcast and the flag, while swigCPtr keeps cPtr for
  /// delete_Box.
  /// </summary>
  public Box(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Box_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Box obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_Box(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so its Dispose later frees the new box.
  /// </summary>
  public Box(agx.Vec3 halfExtents) : this(agxCollideSWIGPINVOKE.new_Box(agx.Vec3.getCPtr(halfExtents)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
