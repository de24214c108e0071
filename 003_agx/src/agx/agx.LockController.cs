/*
 * Wraps a native lock controller derived from BasicControllerConstraint, exposing its position, a
 * checked cast from an elementary constraint and light-data storage to and from a stream. Each
 * call forwards the stored native pointer to an agxSWIGPINVOKE entry point.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class LockController : BasicControllerConstraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the raw one for its own calls.
  /// </summary>
  public LockController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.LockController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null controller becomes a HandleRef with a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(LockController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release pattern as the other wrappers: clear ownership, then unreference or throw
  /// MethodAccessException for a non-reference-counted type.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native controller from the angle data and passes true for ownership, so Dispose
  /// later releases it; a native construction error is rethrown after the wrapper exists.
  /// </summary>
  public LockController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_LockController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double position) {
    agxSWIGPINVOKE.LockController_setPosition(swigCPtr, position);
  }

  public double getPosition() {
    double ret = agxSWIGPINVOKE.LockController_getPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; a match is wrapped with cMemoryOwn
  /// false.
  /// </summary>
  public static LockController safeCast(ElementaryConstraint lockController) {
    IntPtr cPtr = agxSWIGPINVOKE.LockController_safeCast(ElementaryConstraint.getCPtr(lockController));
    LockController ret = (cPtr == IntPtr.Zero) ? null : new LockController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// storeLightData and restoreLightData forward the stream pointer and rethrow any native error.
  /// </summary>
  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
