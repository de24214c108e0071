/*
 * Wraps a native actuator driven by a wire winch controller. The constructor and setWinch pass the
 * controller's pointer down, and getWinch and getInputRod wrap returned pointers without taking
 * ownership. The update, store/restore and getConnectableDimension calls forward to
 * cylaRiaSWIGPINVOKE.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class WireWinchActuator : TranslationalActuator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base TranslationalActuator gets the upcast pointer; this class keeps the original for its
  /// own calls.
  /// </summary>
  public WireWinchActuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.WireWinchActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireWinchActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared first, so only one release happens. An AccessViolationException
  /// from unreference() is ignored, and the throw branch skips the final two calls.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try 
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          { 
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates the native actuator around the given controller, and the wrapper owns it.
  /// </summary>
  public WireWinchActuator(agxWire.WireWinchController winch) : this(cylaRiaSWIGPINVOKE.new_WireWinchActuator(agxWire.WireWinchController.getCPtr(winch)), true) {
  }

  public void setWinch(agxWire.WireWinchController winch) {
    cylaRiaSWIGPINVOKE.WireWinchActuator_setWinch(swigCPtr, agxWire.WireWinchController.getCPtr(winch));
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the wrapper is built with ownership false, so it does
  /// not own the native controller.
  /// </summary>
  public agxWire.WireWinchController getWinch() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.WireWinchActuator_getWinch(swigCPtr);
    agxWire.WireWinchController ret = (cPtr == IntPtr.Zero) ? null : new agxWire.WireWinchController(cPtr, false);
    return ret;
  }

  public bool getBounceSpoolDirectionBeforeOutOfWire() {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_getBounceSpoolDirectionBeforeOutOfWire(swigCPtr);
    return ret;
  }

  public void setBounceSpoolDirectionBeforeOutOfWire(bool bounce) {
    cylaRiaSWIGPINVOKE.WireWinchActuator_setBounceSpoolDirectionBeforeOutOfWire(swigCPtr, bounce);
  }

  /// <summary>
  /// Uses the same null handling as getWinch; the returned TranslationalUnit wrapper does not own
  /// the native rod.
  /// </summary>
  public TranslationalUnit getInputRod() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.WireWinchActuator_getInputRod(swigCPtr);
    TranslationalUnit ret = (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// preUpdate and postUpdate pass the timestamp through and return the native result unchanged.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_preUpdate(swigCPtr, timeStamp);
    return ret;
  }

  public override bool postUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_postUpdate(swigCPtr, timeStamp);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.WireWinchActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// side is cast to its integer value for the native call. The result is wrapped in an opaque pair
  /// holder whose constructor ignores the true argument, so nothing here frees it.
  /// </summary>
  public override SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t getConnectableDimension(int type, UnitSide side) {
    SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t ret = new SWIGTYPE_p_std__pairT_cylaRia__PhysicalDimension_p_cylaRia__Side__UnitSide_t(cylaRiaSWIGPINVOKE.WireWinchActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    return ret;
  }

}

}
