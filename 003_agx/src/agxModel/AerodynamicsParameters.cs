/*
 * Wraps a native aerodynamics parameter object on top of WindAndWaterParameters. The constructor
 * gives the base the upcast pointer and keeps the original here. Dispose gives up ownership at
 * most once, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class AerodynamicsParameters : WindAndWaterParameters {
  private HandleRef swigCPtr;

  public AerodynamicsParameters(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.AerodynamicsParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AerodynamicsParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // Both branches clear the inherited swigCMemOwn flag first, so the WindAndWaterParameters
      // Dispose called below finds it false and does not release a second time.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_AerodynamicsParameters(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
