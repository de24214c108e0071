/*
 * Exposes a native controller constraint to C#: each getter and setter passes this object's handle
 * to a telvaVoPINVOKE entry point, so the values live only on the native side. The public
 * constructor allocates the native object and owns it, while safeCast yields non-owning wrappers.
 * Calls that can raise native errors check the pending-exception slot right afterwards and rethrow
 * it in C#.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TargetSpeedController : BasicControllerConstraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original in its own
  /// handle, so each level clears its own reference when disposed.
  /// </summary>
  internal TargetSpeedController(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.TargetSpeedController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TargetSpeedController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If this wrapper owns the native object, Dispose clears the ownership flag and throws
  /// MethodAccessException before zeroing the handle or reaching base.Dispose; a non-owning
  /// wrapper, such as one from safeCast, just drops its handle and chains to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TargetSpeedController(ConstraintAngleBasedData data) : this(telvaVoPINVOKE.new_TargetSpeedController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSpeed(double speed) {
    telvaVoPINVOKE.TargetSpeedController_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    double ret = telvaVoPINVOKE.TargetSpeedController_getSpeed(swigCPtr);
    return ret;
  }

  public void setLocked(bool locked) {
    telvaVoPINVOKE.TargetSpeedController_setLocked(swigCPtr, locked);
  }

  public bool getLocked() {
    bool ret = telvaVoPINVOKE.TargetSpeedController_getLocked(swigCPtr);
    return ret;
  }

  public void setLockedAtZeroSpeed(bool lockedAtZeroSpeed) {
    telvaVoPINVOKE.TargetSpeedController_setLockedAtZeroSpeed(swigCPtr, lockedAtZeroSpeed);
  }

  public bool getLockedAtZeroSpeed() {
    bool ret = telvaVoPINVOKE.TargetSpeedController_getLockedAtZeroSpeed(swigCPtr);
    return ret;
  }

  public static TargetSpeedController safeCast(ElementaryConstraint targetSpeedController) {
    IntPtr cPtr = telvaVoPINVOKE.TargetSpeedController_safeCast(ElementaryConstraint.getCPtr(targetSpeedController));
    // A zero pointer from the native cast becomes null; otherwise the new wrapper is built without
    // ownership of the native object.
    TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public override void storeLightData(agx.StorageStream str) {
    telvaVoPINVOKE.TargetSpeedController_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agx.StorageStream str) {
    telvaVoPINVOKE.TargetSpeedController_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
