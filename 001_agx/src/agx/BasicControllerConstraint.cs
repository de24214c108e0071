/*
 * Wraps a native controller constraint derived from
 * BasicControllerConstraint1ConstraintAngleBasedData and adds a read of its angle. Dispose deletes
 * this level, then calls the base Dispose.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BasicControllerConstraint : BasicControllerConstraint1ConstraintAngleBasedData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps the derived pointer for its
  /// own native calls.
  /// </summary>
  internal BasicControllerConstraint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicControllerConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BasicControllerConstraint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BasicControllerConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double getAngle() {
    // The angle is fetched from native code on each call; nothing is cached on the managed side.
    double ret = telvaVoPINVOKE.BasicControllerConstraint_getAngle(swigCPtr);
    return ret;
  }

}

}
