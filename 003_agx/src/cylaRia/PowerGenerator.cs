/*
 * PowerGenerator wraps a reference-counted native power generator under agx.Referenced, and its
 * only constructor wraps an existing pointer. Callers attach a PowerTimeIntegralLookupTable, read
 * the current power-time integral, trigger applyPower, and save or load state through a
 * StorageStream. Each call is forwarded to cylaRiaSWIGPINVOKE with swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class PowerGenerator : agx.Referenced {
  private HandleRef swigCPtr;

  public PowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the native class is not reference-counted and this wrapper owns it, the flag is cleared and
  /// MethodAccessException is thrown. That exits before SuppressFinalize and base.Dispose run.
  /// Without ownership, or with a zero handle, both still run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void setPowerTimeIntegralLookupTable(PowerTimeIntegralLookupTable table) {
    // A null table is sent as a zero pointer through getCPtr.
    cylaRiaSWIGPINVOKE.PowerGenerator_setPowerTimeIntegralLookupTable(swigCPtr, PowerTimeIntegralLookupTable.getCPtr(table));
  }

  public PowerTimeIntegralLookupTable getPowerTimeIntegralLookupTable() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerGenerator_getPowerTimeIntegralLookupTable(swigCPtr);
    // Each call builds a new non-owning wrapper, so disposing it leaves the native table in place.
    // A zero pointer gives null.
    PowerTimeIntegralLookupTable ret = (cPtr == IntPtr.Zero) ? null : new PowerTimeIntegralLookupTable(cPtr, false);
    return ret;
  }

  public virtual double getCurrentPowerTimeIntegral() {
    double ret = cylaRiaSWIGPINVOKE.PowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
    return ret;
  }

  public virtual void applyPower() {
    cylaRiaSWIGPINVOKE.PowerGenerator_applyPower(swigCPtr);
  }

  public virtual double variableLookupFunction() {
    double ret = cylaRiaSWIGPINVOKE.PowerGenerator_variableLookupFunction(swigCPtr);
    return ret;
  }

  public virtual double resultScalerFunction() {
    double ret = cylaRiaSWIGPINVOKE.PowerGenerator_resultScalerFunction(swigCPtr);
    return ret;
  }

  public void clear() {
    cylaRiaSWIGPINVOKE.PowerGenerator_clear(swigCPtr);
  }

  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerGenerator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // A native failure is recorded as a pending exception and rethrown here once the call returns.
    // The bool is returned only when no exception is pending.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerGenerator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
