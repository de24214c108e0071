/*
 * Wraps a native range controller, a BasicControllerConstraint subtype that is built from
 * ConstraintAngleBasedData and carries a RangeReal range. The base wrapper receives the upcast
 * native pointer, while this class keeps the derived pointer, and every call here uses the derived
 * handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RangeController : BasicControllerConstraint {
  /// <summary>
  /// Handle to the derived type, separate from the upcast handle held by the base wrapper.
  /// </summary>
  private HandleRef swigCPtr;

  internal RangeController(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.RangeController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RangeController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owning wrapper throws MethodAccessException here after clearing the ownership flag. A
  /// repeat call then goes on to zero the handle and call base.Dispose, which no longer deletes
  /// anything.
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

  public RangeController(ConstraintAngleBasedData data) : this(telvaVoPINVOKE.new_RangeController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(RangeReal range) {
    telvaVoPINVOKE.RangeController_setRange__SWIG_0(swigCPtr, RangeReal.getCPtr(range));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(double lower, double upper) {
    telvaVoPINVOKE.RangeController_setRange__SWIG_1(swigCPtr, lower, upper);
  }

  public RangeReal getRange() {
    // Returns a non-owning wrapper, so disposing the returned RangeReal does not delete the native
    // range.
    RangeReal ret = new RangeReal(telvaVoPINVOKE.RangeController_getRange__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise returns a non-owning
  /// wrapper over the same native object.
  /// </summary>
  public static RangeController safeCast(ElementaryConstraint rangeController) {
    IntPtr cPtr = telvaVoPINVOKE.RangeController_safeCast(ElementaryConstraint.getCPtr(rangeController));
    RangeController ret = (cPtr == IntPtr.Zero) ? null : new RangeController(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the stream handle to the native store routine; restoreLightData below does the same for
  /// the restore routine.
  /// </summary>
  public override void storeLightData(StorageStream str) {
    telvaVoPINVOKE.RangeController_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(StorageStream str) {
    telvaVoPINVOKE.RangeController_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
