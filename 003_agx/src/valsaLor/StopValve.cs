/*
 * Managed proxy for a native StopValve, a FlowUnit built from length, area and density. Its state
 * and its allowed direction are both set and read through the State enum. Each call passes the
 * wrapper's native handle, and enums are cast to and from int at the boundary.
 */
namespace valsaLor {
using System;
using System.Runtime.InteropServices;

public class StopValve : FlowUnit {
  private HandleRef swigCPtr;

  public StopValve(global::System.IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.StopValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopValve obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
	        try { unreference(); }
          catch (global::System.AccessViolationException) { }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Without a state argument, a separate native constructor is used, so the starting state is
  /// chosen on the native side.
  /// </summary>
  public StopValve(double length, double area, double density, StopValve.State state) : this(valsaLorSWIGPINVOKE.new_StopValve__SWIG_0(length, area, density, (int)state), true) {
  }

  public StopValve(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_StopValve__SWIG_1(length, area, density), true) {
  }

  public void setState(StopValve.State state) {
    valsaLorSWIGPINVOKE.StopValve_setState(swigCPtr, (int)state);
  }

  public StopValve.State getState() {
    // The int is cast straight back to State. A native 3 compares equal to both OPEN and BOTH, and
    // a native 0 to both CLOSED and NONE.
    StopValve.State ret = (StopValve.State)valsaLorSWIGPINVOKE.StopValve_getState(swigCPtr);
    return ret;
  }

  public void setAllowedDirection(StopValve.State state) {
    valsaLorSWIGPINVOKE.StopValve_setAllowedDirection(swigCPtr, (int)state);
  }

  public StopValve.State getAllowedDirection() {
    StopValve.State ret = (StopValve.State)valsaLorSWIGPINVOKE.StopValve_getAllowedDirection(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_valsaLor__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.StopValve_getFlowBlockConstraint(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper is created with futureUse false and only
    // carries the handle.
    SWIGTYPE_p_valsaLor__FlowBlockConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__FlowBlockConstraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// OPEN/BOTH and CLOSED/NONE share values, so the two name sets pass the same int to setState or
  /// setAllowedDirection.
  /// </summary>
  public enum State {
    OPEN = 3,
    CLOSED = 0,
    BOTH = 3,
    NONE = 0
  }

}

}
