/*
 * Wraps a native flow connector that has a displacement and a compliance, extending
 * PressureConnector and inheriting its finalizer. getPressure and calculateComplianceAndDamping
 * override the parent versions, each through its own native call.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class RotationalFlowConnector : PressureConnector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to PressureConnector, while this class keeps the original for its own
  /// native calls.
  /// </summary>
  public RotationalFlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.RotationalFlowConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalFlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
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
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// setDisplacement and getDisplacement are virtual, so a subclass such as Pump can override them,
  /// while a base-typed reference still reaches the override.
  /// </summary>
  public virtual void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.RotationalFlowConnector_setDisplacement(swigCPtr, displacement);
  }

  public virtual double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getDisplacement(swigCPtr);
    return ret;
  }

  public void setCompliance(double compliance) {
    valsaLorSWIGPINVOKE.RotationalFlowConnector_setCompliance(swigCPtr, compliance);
  }

  public double getCompliance() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getCompliance(swigCPtr);
    return ret;
  }

  public override double getPressure() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getPressure(swigCPtr);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // Native code fills compliance and damping through ref, and the returned int is cast to
    // VariableType as is.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)valsaLorSWIGPINVOKE.RotationalFlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }
}

}
