/*
 * Wraps a native piston actuator built from a prismatic or distance joint, with given chamber
 * areas and fluid density, on top of TranslationalActuator. Each chamber and chamber connector
 * accessor returns a non-owning wrapper, or null when native code returns a zero pointer.
 * Disposing those wrappers therefore frees nothing. The connect overloads, preUpdate and
 * calculateChamberLength forward directly to native code and return its result, with no
 * pending-exception check.
 */
namespace valsaLor {
            
using System;
using System.Runtime.InteropServices;
using cylaRia;

public class PistonActuator : cylaRia.TranslationalActuator {
  /// <summary>
  /// Address for PistonActuator native calls, separate from the upcast address held by the base
  /// classes.
  /// </summary>
  private HandleRef swigCPtr;

  public PistonActuator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PistonActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PistonActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // This follows the same shared-flag rule as the base classes: the first level that sees
        // ownership set clears it, and the levels below it then skip.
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
  /// Both constructors take ownership of the new native actuator. The three doubles go to native
  /// code unchanged, in the order input area, output area, fluid density.
  /// </summary>
  public PistonActuator(agx.Prismatic prismatic, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_PistonActuator__SWIG_0(agx.Prismatic.getCPtr(prismatic), inputChamberArea, outputChamberArea, fluidDensity), true) {
  }

  public PistonActuator(agx.DistanceJoint distancejoint, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_PistonActuator__SWIG_1(agx.DistanceJoint.getCPtr(distancejoint), inputChamberArea, outputChamberArea, fluidDensity), true) {
  }

  public FlowUnit getInputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getInputChamber__SWIG_0(swigCPtr);
    // The FlowUnit wrapper does not own the chamber, so disposing it leaves the actuator's chamber
    // in place.
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public FlowUnit getOutputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getOutputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public FlowUnit getChamber(cylaRia.UnitSide side) {
    // The side enum is sent as its integer value.
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getChamber(swigCPtr, (int)side);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public PistonActuatorConnector getInputChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getInputChamberConnector__SWIG_0(swigCPtr);
    // Each call builds a fresh wrapper, so two calls return distinct .NET objects even when the
    // native pointer is the same; compare their getCPtr handles, not the references.
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    return ret;
  }

  public PistonActuatorConnector getOutputChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getOutputChamberConnector__SWIG_0(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    return ret;
  }

  public PistonActuatorConnector getChamberConnector(cylaRia.UnitSide side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getChamberConnector(swigCPtr, (int)side);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    return ret;
  }

  public double getPistonPosition() {
    double ret = valsaLorSWIGPINVOKE.PistonActuator_getPistonPosition(swigCPtr);
    return ret;
  }

  public FlowUnit getFrontChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getFrontChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public FlowUnit getRearChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getRearChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  public PistonActuatorConnector getFrontChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getFrontChamberConnector(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    return ret;
  }

  public PistonActuatorConnector getRearChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getRearChamberConnector(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    return ret;
  }

  public override bool connect(cylaRia.Connector connector) {
    // Each connect overload calls its own native entry point, and getCPtr turns a null unit or
    // connector into a zero pointer.
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_0(swigCPtr, cylaRia.Connector.getCPtr(connector));
    return ret;
  }

  public override bool connect(cylaRia.Unit unit, cylaRia.Connector connector) {
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_1(swigCPtr, cylaRia.Unit.getCPtr(unit), cylaRia.Connector.getCPtr(connector));
    return ret;
  }

  public override bool connect(cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_2(swigCPtr, cylaRia.Unit.getCPtr(unit));
    return ret;
  }

  public override bool connect(cylaRia.UnitSide mySide, cylaRia.UnitSide otherSide, cylaRia.Unit other, cylaRia.Connector connector) {
    // The two sides are sent as integers in the order mySide, otherSide, followed by the other
    // unit and the connector.
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_3(swigCPtr, (int)mySide, (int)otherSide, cylaRia.Unit.getCPtr(other), cylaRia.Connector.getCPtr(connector));
    return ret;
  }

  public override bool connect(cylaRia.UnitSide mySide, cylaRia.UnitSide otherSide, cylaRia.Unit other) {
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_4(swigCPtr, (int)mySide, (int)otherSide, cylaRia.Unit.getCPtr(other));
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    // timeStep is passed unchanged, and the bool returned is whatever the native update reports.
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public virtual double calculateChamberLength(cylaRia.UnitSide side) {
    // This method is virtual, so a derived wrapper can replace it; this version sends the side as
    // an int.
    double ret = valsaLorSWIGPINVOKE.PistonActuator_calculateChamberLength(swigCPtr, (int)side);
    return ret;
  }
}

}
