/*
 * Wraps a native range controller constraint built from ConstraintAngleBasedData. Its range is set
 * from a RangeReal or from a lower and upper pair, and read back through getRange. safeCast turns
 * a general ElementaryConstraint into a RangeController wrapper when the native cast succeeds.
 * storeLightData and restoreLightData pass a StorageStream handle to native code. Like QuatLock,
 * Dispose throws for an owned object that is not reference counted rather than deleting it.
 */
namespace agx {
 using System;
 using System.Runtime.InteropServices;

public class RangeController : BasicControllerConstraint {
  public RangeController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RangeController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RangeController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (!isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
          // There is possibly not enough memory for
          // storing the callstack. Nothing can be done, so just silence this exception.
        } 

      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RangeController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_RangeController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(RangeReal range) {
    agxSWIGPINVOKE.RangeController_setRange__SWIG_0(swigCPtr, RangeReal.getCPtr(range));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-double overload does no pending-error check, unlike the RangeReal overload.
  /// </summary>
  public void setRange(double lower, double upper) {
    agxSWIGPINVOKE.RangeController_setRange__SWIG_1(swigCPtr, lower, upper);
  }

  public RangeReal getRange() {
    // The returned RangeReal is created with ownership false, so disposing it frees nothing on the
    // native side.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.RangeController_getRange__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast gives null rather than a wrapper. A successful cast gives
  /// a non-owning wrapper, so disposing it leaves the original constraint's native object alone.
  /// </summary>
  public static RangeController safeCast(ElementaryConstraint rangeController) {
    IntPtr cPtr = agxSWIGPINVOKE.RangeController_safeCast(ElementaryConstraint.getCPtr(rangeController));
    RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RangeController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RangeController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
}

}
