/*
 * Wraps a native check valve, a flow unit whose allowed flow direction can be set at construction
 * or later and read back. The public constructors create an owned native object, and Dispose
 * releases it by dropping a reference. The allowed direction crosses to native code as an int in
 * both directions.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class CheckValve : FlowUnit {
  internal new HandleRef swigCPtr;

  public CheckValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.CheckValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CheckValve obj) {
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
  /// Creates an owned native valve. The three-argument overload calls a separate native constructor
  /// and leaves the direction to native code.
  /// </summary>
  public CheckValve(double length, double area, double density, CheckValve.AllowedDirection direction) : this(valsaLorSWIGPINVOKE.new_CheckValve__SWIG_0(length, area, density, (int)direction), true) {
  }

  public CheckValve(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_CheckValve__SWIG_1(length, area, density), true) {
  }

  public void setAllowedDirection(CheckValve.AllowedDirection direction) {
    valsaLorSWIGPINVOKE.CheckValve_setAllowedDirection(swigCPtr, (int)direction);
  }

  public CheckValve.AllowedDirection getAllowedDirection() {
    // The native int is cast straight back, so any value other than 1 or 2 yields an unnamed
    // AllowedDirection value and not an error.
    CheckValve.AllowedDirection ret = (CheckValve.AllowedDirection)valsaLorSWIGPINVOKE.CheckValve_getAllowedDirection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when native code returns no constraint.
  /// </summary>
  public SWIGTYPE_p_valsaLor__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.CheckValve_getFlowBlockConstraint__SWIG_0(swigCPtr);
    SWIGTYPE_p_valsaLor__FlowBlockConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__FlowBlockConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Overrides FlowUnit so a call through a FlowUnit reference reaches the check valve's own native
  /// addNotification.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.CheckValve_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public enum AllowedDirection {
    FORWARD = 1,
    BACKWARD = 2
  }

}

}
