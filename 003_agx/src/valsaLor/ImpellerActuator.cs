/*
 * Adds the impeller layer over RotationalActuator: a displacement value held natively, plus access
 * to a chamber FlowUnit and a RotationalFlowConnector. Both accessors return non-owning wrappers,
 * or null for a zero pointer.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class ImpellerActuator : cylaRia.RotationalActuator {
  private HandleRef swigCPtr;

  /// <summary>
  /// No allocating constructor is declared here. The wrapper is built over an existing pointer,
  /// from a subclass or a caller, and cMemoryOwn decides ownership.
  /// </summary>
  public ImpellerActuator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ImpellerActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ImpellerActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
      lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The value reaches native code unchecked, and getDisplacement reads back the native value.
  /// </summary>
  public void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.ImpellerActuator_setDisplacement(swigCPtr, displacement);
  }

  public double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.ImpellerActuator_getDisplacement(swigCPtr);
    return ret;
  }

  public valsaLor.FlowUnit getChamber() {
    // Built with ownership false, so this wrapper does not take ownership of the chamber.
    IntPtr cPtr = valsaLorSWIGPINVOKE.ImpellerActuator_getChamber__SWIG_0(swigCPtr);
    valsaLor.FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new valsaLor.FlowUnit(cPtr, false);
    return ret;
  }

  public valsaLor.RotationalFlowConnector getRotationalFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ImpellerActuator_getRotationalFlowConnector__SWIG_0(swigCPtr);
    valsaLor.RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new valsaLor.RotationalFlowConnector(cPtr, false);
    return ret;
  }

}

}
