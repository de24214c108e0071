/*
 * Mirrors the motor wrapper for the pump side. It derives from ImpellerActuator, builds its native
 * object from a hinge plus chamber length, area and density, and offers getPumpConnector as a
 * non-owning connector view.
 */
namespace valsaLor {

using global::System;
using global::System.Runtime.InteropServices;

public class HydraulicPumpActuator : valsaLor.ImpellerActuator {
  private HandleRef swigCPtr;

  /// <summary>
  /// HydraulicPumpActuator_SWIGUpcast converts the pointer so ImpellerActuator receives one of its
  /// own type.
  /// </summary>
  public HydraulicPumpActuator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.HydraulicPumpActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HydraulicPumpActuator obj) {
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
  /// The fourth argument is named chamberDensity here and is forwarded unchanged like the others;
  /// the created object is owned by this wrapper.
  /// </summary>
  public HydraulicPumpActuator(agx.Hinge hinge, double chamberLength, double chamberArea, double chamberDensity) : this(valsaLorSWIGPINVOKE.new_HydraulicPumpActuator(agx.Hinge.getCPtr(hinge), chamberLength, chamberArea, chamberDensity), true) {
  }

  /// <summary>
  /// A zero native pointer yields null rather than an empty wrapper.
  /// </summary>
  public valsaLor.RotationalFlowConnector getPumpConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.HydraulicPumpActuator_getPumpConnector__SWIG_0(swigCPtr);
    valsaLor.RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new valsaLor.RotationalFlowConnector(cPtr, false);
    return ret;
  }

}

}
