/*
 * Wraps a native lock controller constraint built from ConstraintAngleBasedData. It exposes a
 * position setter and getter, a native-checked cast from ElementaryConstraint, and light-data
 * storing and restoring through a StorageStream. The constructor and the storage calls rethrow a
 * pending native exception after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class LockController : BasicControllerConstraint {
  private HandleRef swigCPtr;

  internal LockController(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.LockController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LockController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper, such as one from the public constructor, throws MethodAccessException on
  /// its first Dispose; wrappers from safeCast only zero their handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Takes ownership of the new native controller; a native error raised while building it from
  /// data is rethrown.
  /// </summary>
  public LockController(ConstraintAngleBasedData data) : this(telvaVoPINVOKE.new_LockController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double position) {
    telvaVoPINVOKE.LockController_setPosition(swigCPtr, position);
  }

  public double getPosition() {
    double ret = telvaVoPINVOKE.LockController_getPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast returns a zero pointer. Otherwise it returns a non-owning
  /// wrapper around the same native constraint.
  /// </summary>
  public static LockController safeCast(ElementaryConstraint lockController) {
    IntPtr cPtr = telvaVoPINVOKE.LockController_safeCast(ElementaryConstraint.getCPtr(lockController));
    LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The stream is passed by handle; restoreLightData below does the reverse read and rethrows
  /// native errors the same way.
  /// </summary>
  public override void storeLightData(StorageStream str) {
    telvaVoPINVOKE.LockController_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(StorageStream str) {
    telvaVoPINVOKE.LockController_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
