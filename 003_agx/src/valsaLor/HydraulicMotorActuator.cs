/*
 * Wraps a native hydraulic motor, which is an impeller actuator on a hinge. Its constructor passes
 * chamber length, chamber area and fluid density straight to native code and owns the result.
 * getMotorConnector exposes its rotational flow connector as a non-owning view.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class HydraulicMotorActuator : valsaLor.ImpellerActuator {
  private HandleRef swigCPtr;

  public HydraulicMotorActuator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.HydraulicMotorActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HydraulicMotorActuator obj) {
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
  /// No argument checks happen here: the four values go to new_HydraulicMotorActuator as given, and
  /// true makes this wrapper the owner.
  /// </summary>
  public HydraulicMotorActuator(agx.Hinge hinge, double chamberLength, double chamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_HydraulicMotorActuator(agx.Hinge.getCPtr(hinge), chamberLength, chamberArea, fluidDensity), true) {
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the connector wrapper is built with ownership
  /// false.
  /// </summary>
  public valsaLor.RotationalFlowConnector getMotorConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.HydraulicMotorActuator_getMotorConnector__SWIG_0(swigCPtr);
    valsaLor.RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new valsaLor.RotationalFlowConnector(cPtr, false);
    return ret;
  }

}

}
