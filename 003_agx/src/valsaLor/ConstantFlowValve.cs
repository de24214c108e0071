/*
 * Wraps a native valve that aims for a target flow rate, with optional pumping and an enable
 * switch, and exposes its constraint. The managed constructors create and own the native object.
 * Setters and getters forward single values through valsaLorSWIGPINVOKE with the stored handle.
 * preUpdate and addNotification override FlowUnit, so calls made through a FlowUnit reference
 * reach this valve's own native functions.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class ConstantFlowValve : FlowUnit {
  internal new HandleRef swigCPtr;

  public ConstantFlowValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ConstantFlowValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstantFlowValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        if (this.isReferencedClass())
        {
            try
            {
                unreference();
            }
            catch (AccessViolationException)
            {
            }
        }
        else
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both overloads create an owned native valve. The four-argument form calls a different native
  /// constructor and leaves allowPumping to native code.
  /// </summary>
  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate, bool allowPumping) : this(valsaLorSWIGPINVOKE.new_ConstantFlowValve__SWIG_0(length, area, fluidDensity, targetFlowRate, allowPumping), true) {
  }

  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate) : this(valsaLorSWIGPINVOKE.new_ConstantFlowValve__SWIG_1(length, area, fluidDensity, targetFlowRate), true) {
  }

  public double getTargetFlowRate() {
    double ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getTargetFlowRate(swigCPtr);
    return ret;
  }

  public void setTargetFlowRate(double targetFlowRate) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setTargetFlowRate(swigCPtr, targetFlowRate);
  }

  public bool getAllowPumping() {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getAllowPumping(swigCPtr);
    return ret;
  }

  public void setAllowPumping(bool allowPumping) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setAllowPumping(swigCPtr, allowPumping);
  }

  public void setEnable(bool enable) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getEnable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning agx.Constraint wrapper, so disposing it leaves the native constraint
  /// alone. Returns null when there is no constraint.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ConstantFlowValve_getConstraint__SWIG_0(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// timeStep is passed unchanged, and the returned flag comes from the native preUpdate.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

}

}
