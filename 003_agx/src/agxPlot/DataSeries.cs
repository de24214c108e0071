/*
 * Wraps a named native series of double values, and serves as the base of CallableDataSeries and
 * the type Curve takes for both axes. push hands one double to the native series, clearData
 * forwards a clear request, and getAllValues exposes the stored values as an agx.RealVector. The
 * name, unit, logarithmic and settings setters forward their argument unchanged, with strings sent
 * as UTF-8 bytes from StringToUtf8Bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class DataSeries : agx.Referenced {
  private HandleRef swigCPtr;

  public DataSeries(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.DataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataSeries obj) {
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
          agxPlotSWIGPINVOKE.delete_DataSeries(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DataSeries(string name) : this(agxPlotSWIGPINVOKE.new_DataSeries(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
  }

  public void push(double value) {
    agxPlotSWIGPINVOKE.DataSeries_push(swigCPtr, value);
  }

  public void clearData() {
    agxPlotSWIGPINVOKE.DataSeries_clearData(swigCPtr);
  }

  public agx.RealVector getAllValues() {
    // The vector wrapper is built with false as its ownership flag and, unlike Curve's getters,
    // without a zero-pointer check.
    agx.RealVector ret = new agx.RealVector(agxPlotSWIGPINVOKE.DataSeries_getAllValues(swigCPtr), false);
    return ret;
  }

  public void setName(string name) {
    agxPlotSWIGPINVOKE.DataSeries_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
  }

  public void setUnit(string unit) {
    agxPlotSWIGPINVOKE.DataSeries_setUnit(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(unit));
  }

  public void setLogarithmic(bool logarithmic) {
    agxPlotSWIGPINVOKE.DataSeries_setLogarithmic(swigCPtr, logarithmic);
  }

  /// <summary>
  /// The int goes through as is; no range check happens on the managed side.
  /// </summary>
  public void setSettings(int settings) {
    agxPlotSWIGPINVOKE.DataSeries_setSettings(swigCPtr, settings);
  }
}

}
