/*
 * Wraps a native output object with two operations, closing it and asking whether it is ready,
 * each a single call on the stored pointer. Construction only adopts an existing pointer; no
 * constructor here creates a native Output.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class Output : agx.Referenced {
  private HandleRef swigCPtr;

  public Output(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.Output_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Output obj) {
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
          agxPlotSWIGPINVOKE.delete_Output(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both methods are virtual, so a derived wrapper can replace them; here they call the Output
  /// entry points directly.
  /// </summary>
  public virtual void closeOutput() {
    agxPlotSWIGPINVOKE.Output_closeOutput(swigCPtr);
  }

  public virtual bool isReady() {
    bool ret = agxPlotSWIGPINVOKE.Output_isReady(swigCPtr);
    return ret;
  }
}

}
