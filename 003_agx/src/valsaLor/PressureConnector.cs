/*
 * Wraps a native connector that reports a pressure. Besides ReliefValve, it is the only class here
 * with a finalizer, so a wrapper that is never disposed is still disposed during garbage
 * collection.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class PressureConnector : cylaRia.Connector {
  private HandleRef swigCPtr;

  public PressureConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PressureConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PressureConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PressureConnector() {
    // Dispose is virtual, so for a derived wrapper such as Pump the finalizer runs the most
    // derived Dispose first.
    Dispose();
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
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Unlike the other connectors here, an owned object that is not a referenced class is
        // deleted natively on this path.
        valsaLorSWIGPINVOKE.delete_PressureConnector(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getPressure() {
    double ret = valsaLorSWIGPINVOKE.PressureConnector_getPressure(swigCPtr);
    return ret;
  }
}

}
