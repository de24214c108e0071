/*
 * Wraps a native data series that is built from either a rigid body or a constraint, plus a call
 * string and a name. It keeps its own pointer next to the base DataSeries pointer that the upcast
 * entry point yields. Both public constructors pass true as the ownership flag. Dispose releases
 * the object at most once: through unreference() when isReferencedClass() is true, and through
 * delete_CallableDataSeries otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class CallableDataSeries : DataSeries {
  private HandleRef swigCPtr;

  public CallableDataSeries(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.CallableDataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CallableDataSeries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release call, so a second Dispose on this object finds it false and
          // skips releasing again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxPlotSWIGPINVOKE.delete_CallableDataSeries(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CallableDataSeries(agx.RigidBody rb, string callString, string name) : this(agxPlotSWIGPINVOKE.new_CallableDataSeries__SWIG_0(agx.RigidBody.getCPtr(rb), agx.agxSWIG.StringToUtf8Bytes(callString), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
  }

  public CallableDataSeries(agx.Constraint constraint, string callString, string name) : this(agxPlotSWIGPINVOKE.new_CallableDataSeries__SWIG_1(agx.Constraint.getCPtr(constraint), agx.agxSWIG.StringToUtf8Bytes(callString), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
  }
}

}
