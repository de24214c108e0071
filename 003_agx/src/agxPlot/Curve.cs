/*
 * Wraps a native curve that pairs an x series with a y series under a name. The constructor hands
 * both series pointers to new_Curve and passes true as the ownership flag. The getters return
 * DataSeries wrappers created without ownership. setColor is the only call here that is followed
 * by a pending-exception check. Disposal uses the same two-branch release as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class Curve : agx.Referenced {
  private HandleRef swigCPtr;

  public Curve(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Curve obj) {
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
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxPlotSWIGPINVOKE.delete_Curve(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Curve(DataSeries xSeries, DataSeries ySeries, string name) : this(agxPlotSWIGPINVOKE.new_Curve(DataSeries.getCPtr(xSeries), DataSeries.getCPtr(ySeries), agx.agxSWIG.StringToUtf8Bytes(name)), true) {
  }

  public DataSeries getDataSeriesX() {
    IntPtr cPtr = agxPlotSWIGPINVOKE.Curve_getDataSeriesX(swigCPtr);
    // A zero pointer becomes null. Otherwise a new wrapper is created on every call with false as
    // cMemoryOwn, so two calls for the same series return different objects and neither claims the
    // native series.
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    return ret;
  }

  public DataSeries getDataSeriesY() {
    IntPtr cPtr = agxPlotSWIGPINVOKE.Curve_getDataSeriesY(swigCPtr);
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    return ret;
  }

  public void setColor(agx.Vec4 color) {
    agxPlotSWIGPINVOKE.Curve_setColor(swigCPtr, agx.Vec4.getCPtr(color));
    // An error recorded during the native call is rethrown here as a managed exception; setName
    // and getCurveID make no such check.
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    agxPlotSWIGPINVOKE.Curve_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
  }

  public uint getCurveID() {
    uint ret = agxPlotSWIGPINVOKE.Curve_getCurveID(swigCPtr);
    return ret;
  }
}

}
