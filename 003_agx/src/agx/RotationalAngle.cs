/*
 * Wraps a native rotational angle whose pointer is also passed, upcast, to the Angle base. It adds
 * a checked downcast from Angle and get and set access to the winding number.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class RotationalAngle : Angle {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public RotationalAngle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RotationalAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalAngle obj) {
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
          agxSWIGPINVOKE.delete_RotationalAngle(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static RotationalAngle safeCast(Angle angle) {
    IntPtr cPtr = agxSWIGPINVOKE.RotationalAngle_safeCast(Angle.getCPtr(angle));
    // A zero pointer from the native cast yields null. Otherwise the wrapper is created with
    // ownership false, so its Dispose deletes nothing.
    RotationalAngle ret = (cPtr == IntPtr.Zero) ? null : new RotationalAngle(cPtr, false);
    return ret;
  }

  public int getWindingNumber() {
    int ret = agxSWIGPINVOKE.RotationalAngle_getWindingNumber(swigCPtr);
    return ret;
  }

  public void setWindingNumber(int windingNumber) {
    agxSWIGPINVOKE.RotationalAngle_setWindingNumber(swigCPtr, windingNumber);
  }
}

}
