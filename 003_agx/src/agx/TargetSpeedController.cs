/*
 * Wraps a native controller constraint. The public constructor builds the native object from
 * ConstraintAngleBasedData, and the new wrapper owns it. The speed value and the two lock flags
 * are each read and written by a direct native call on the stored pointer. safeCast views an
 * existing ElementaryConstraint as this type without taking ownership, and the light-data methods
 * write to or read from a StorageStream, rethrowing any native error afterwards.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TargetSpeedController : BasicControllerConstraint {
  /// <summary>
  /// Hides the base class handle. This class keeps the pointer as it was passed in, while the base
  /// class stores the pointer returned by the upcast call.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The same native object is reached through two handles: the upcast pointer for inherited calls
  /// and cPtr for this class's own native calls.
  /// </summary>
  public TargetSpeedController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TargetSpeedController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TargetSpeedController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper so that two Dispose calls cannot both release the native
  /// object. Ownership is cleared before releasing, so a second call skips the release.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // For a reference-counted class, release means dropping one reference. An access violation
      // during unreference is caught so that disposal still reaches base.Dispose.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
		  try {
	        unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        // For a class that is not reference-counted, an owned pointer cannot be freed from here.
        // Disposal therefore throws, and SuppressFinalize and base.Dispose are not reached on that
        // path.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TargetSpeedController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_TargetSpeedController(ConstraintAngleBasedData.getCPtr(data)), true) {
    // Native errors are parked and then rethrown here, after the wrapper has already been
    // constructed around the returned pointer.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSpeed(double speed) {
    agxSWIGPINVOKE.TargetSpeedController_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    double ret = agxSWIGPINVOKE.TargetSpeedController_getSpeed(swigCPtr);
    return ret;
  }

  public void setLocked(bool locked) {
    agxSWIGPINVOKE.TargetSpeedController_setLocked(swigCPtr, locked);
  }

  public bool getLocked() {
    bool ret = agxSWIGPINVOKE.TargetSpeedController_getLocked(swigCPtr);
    return ret;
  }

  public void setLockedAtZeroSpeed(bool lockedAtZeroSpeed) {
    agxSWIGPINVOKE.TargetSpeedController_setLockedAtZeroSpeed(swigCPtr, lockedAtZeroSpeed);
  }

  public bool getLockedAtZeroSpeed() {
    bool ret = agxSWIGPINVOKE.TargetSpeedController_getLockedAtZeroSpeed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer, for example when the constraint is of
  /// a different type. Otherwise it returns a non-owning wrapper, so disposing that wrapper does
  /// not release the native object.
  /// </summary>
  public static new TargetSpeedController safeCast(ElementaryConstraint targetSpeedController) {
    IntPtr cPtr = agxSWIGPINVOKE.TargetSpeedController_safeCast(ElementaryConstraint.getCPtr(targetSpeedController));
    TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : new TargetSpeedController(cPtr, false);
    return ret;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.TargetSpeedController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.TargetSpeedController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
