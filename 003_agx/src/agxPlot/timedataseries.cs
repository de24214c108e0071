/*
 * Wraps a native time-based data series, built from a simulation, as a DataSeries subtype. It adds
 * only construction and the same ownership release as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class TimeDataSeries : DataSeries {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer upcast to DataSeries, while swigCPtr keeps the derived
  /// pointer for this class's own calls.
  /// </summary>
  public TimeDataSeries(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.TimeDataSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeDataSeries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The simulation is passed by handle, so a null simulation reaches native code as a zero
  /// pointer. The new series is owned by this wrapper.
  /// </summary>
  public TimeDataSeries(agxSDK.Simulation arg0) : this(agxPlotSWIGPINVOKE.new_TimeDataSeries(agxSDK.Simulation.getCPtr(arg0)), true) {
  }

}

}
