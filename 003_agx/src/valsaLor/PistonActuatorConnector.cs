/*
 * Wraps a native connector created from a PistonActuator, extending ActuatorConnector. Area,
 * violation, and compliance with damping are each computed by a native call on every request.
 * Results come back through return values or ref parameters.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class PistonActuatorConnector : cylaRia.ActuatorConnector {
  private HandleRef swigCPtr;

  public PistonActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PistonActuatorConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PistonActuatorConnector obj) {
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
  /// Creates and owns a new native connector; a null actuator is sent as a zero pointer.
  /// </summary>
  public PistonActuatorConnector(PistonActuator actuator) : this(valsaLorSWIGPINVOKE.new_PistonActuatorConnector(PistonActuator.getCPtr(actuator)), true) {
  }

  public virtual double getArea() {
    double ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_getArea(swigCPtr);
    return ret;
  }

  public PistonActuator getPistonActuator() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuatorConnector_getPistonActuator(swigCPtr);
    // The actuator wrapper does not own its native object, so disposing it leaves the actuator
    // untouched.
    PistonActuator ret = (cPtr == IntPtr.Zero) ? null : new PistonActuator(cPtr, false);
    return ret;
  }

  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // Native code writes compliance and damping back through ref, so callers must pass variables.
    // The native int result is cast straight to VariableType with no range check.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)valsaLorSWIGPINVOKE.PistonActuatorConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public virtual double calculateViolation() {
    double ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_calculateViolation(swigCPtr);
    return ret;
  }

  public override bool getReverseOrder() {
    // This overrides the ActuatorConnector version with its own native call, so a base-typed
    // reference still reaches this one.
    bool ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_getReverseOrder(swigCPtr);
    return ret;
  }
}

}
