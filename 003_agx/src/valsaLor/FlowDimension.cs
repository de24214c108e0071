/*
 * Specializes PhysicalDimension for flow. Its overrides of value, gradients, mass property, loads,
 * power and dimension name call FlowDimension native functions with this class's own handle. It
 * also reaches the flow connectors on either side, the owning flow unit and an element index. The
 * base class receives the pointer converted by FlowDimension_SWIGUpcast, so base-only members such
 * as connect and getBody act on the same native object.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowDimension : cylaRia.PhysicalDimension {
  /// <summary>
  /// Holds the pointer typed for FlowDimension. The overrides pass this one, while the non-virtual
  /// base members use the base field.
  /// </summary>
  internal new HandleRef swigCPtr;

  public FlowDimension(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.FlowDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowDimension obj) {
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
  /// Creates and owns a new native dimension. The other constructor wraps an existing one with
  /// ownership chosen by the caller.
  /// </summary>
  public FlowDimension() : this(valsaLorSWIGPINVOKE.new_FlowDimension(), true) {
  }

  public override double getValue() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getValue(swigCPtr);
    return ret;
  }

  public override void setValue(double value) {
    valsaLorSWIGPINVOKE.FlowDimension_setValue(swigCPtr, value);
  }

  public override double getGradient() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getGradient(swigCPtr);
    return ret;
  }

  public override void setGradient(double gradient) {
    valsaLorSWIGPINVOKE.FlowDimension_setGradient(swigCPtr, gradient);
  }

  public override double getSecondGradient() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getSecondGradient(swigCPtr);
    return ret;
  }

  public override double getMassProperty() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getMassProperty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each connector getter returns a non-owning FlowConnector wrapper, or null when the native side
  /// has no connector. The side is passed as an int.
  /// </summary>
  public FlowConnector getFlowConnector(cylaRia.UnitSide side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getInputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getOutputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wraps the result as the FlowUnit type even when the native unit is a valve, so valve-specific
  /// members cannot be reached through the result.
  /// </summary>
  public FlowUnit getFlowUnit() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowDimension_getFlowUnit__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returned as a byte, so the index ranges from 0 to 255.
  /// </summary>
  public byte getElementIndex() {
    byte ret = valsaLorSWIGPINVOKE.FlowDimension_getElementIndex(swigCPtr);
    return ret;
  }

  public override double getOutputLoad() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getOutputLoad(swigCPtr);
    return ret;
  }

  public override double getInputLoad() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getInputLoad(swigCPtr);
    return ret;
  }

  public override void addLoad(double load) {
    valsaLorSWIGPINVOKE.FlowDimension_addLoad(swigCPtr, load);
  }

  public override double getPowerOut() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getPowerOut(swigCPtr);
    return ret;
  }

  public override double getPowerIn() {
    double ret = valsaLorSWIGPINVOKE.FlowDimension_getPowerIn(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hides PhysicalDimension.getName. Both are static, so the class named at the call site decides
  /// which native name is returned.
  /// </summary>
  public static string getName() {
    string ret = valsaLorSWIGPINVOKE.FlowDimension_getName();
    return ret;
  }

  public override string getDimensionName() {
    string ret = valsaLorSWIGPINVOKE.FlowDimension_getDimensionName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so the type id can be read without an instance.
  /// </summary>
  public static int getDimensionTypeId() {
    int ret = valsaLorSWIGPINVOKE.FlowDimension_getDimensionTypeId();
    return ret;
  }

}

}
