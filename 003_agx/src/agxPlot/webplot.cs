/*
 * Wraps a native web plot output as an Output subtype. It overrides the close and readiness checks
 * and adds port lookup and curve removal, each forwarded through the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class WebPlot : Output {
  private HandleRef swigCPtr;

  public WebPlot(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.WebPlot_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WebPlot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is released the same way as in the other wrappers: the owning flag is cleared first,
  /// so only the first call can unreference or throw.
  /// </summary>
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
  /// Both constructors create and own a new native object. This one passes openBrowser through, and
  /// the other takes no argument.
  /// </summary>
  public WebPlot(bool openBrowser) : this(agxPlotSWIGPINVOKE.new_WebPlot__SWIG_0(openBrowser), true) {
  }

  public WebPlot() : this(agxPlotSWIGPINVOKE.new_WebPlot__SWIG_1(), true) {
  }

  public ushort getPort() {
    ushort ret = agxPlotSWIGPINVOKE.WebPlot_getPort(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides Output, so closing through a base reference reaches this native close.
  /// </summary>
  public override void closeOutput() {
    agxPlotSWIGPINVOKE.WebPlot_closeOutput(swigCPtr);
  }

  public override bool isReady() {
    bool ret = agxPlotSWIGPINVOKE.WebPlot_isReady(swigCPtr);
    return ret;
  }

  public void removeCurve(uint curveID) {
    agxPlotSWIGPINVOKE.WebPlot_removeCurve(swigCPtr, curveID);
  }
}

}
