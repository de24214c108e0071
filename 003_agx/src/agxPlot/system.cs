/*
 * Wraps a native plot system behind a handle and forwards each call to its native entry point.
 * Windows are looked up or created by name, outputs and data series are added to it, and data
 * generation, refresh, JSON description, save, load and shutdown of outputs and windows all pass
 * through. Every object it hands back is a non-owning wrapper, so disposing one never releases the
 * native object behind it. Two methods rethrow a pending native error after the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class System : agx.Referenced {
  /// <summary>
  /// Handle to the native object at its own type, while the base class holds the upcast pointer.
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  public System(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.System_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(System obj) {
    // A null wrapper maps to a zero handle, so passing null sends a null pointer to the native
    // call instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is given up at most once. The flag is cleared before the native call, so a second
  /// Dispose skips both branches. For referenced objects ownership means one reference, dropped by
  /// unreference, and an access violation during that release is swallowed.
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
  /// Creates a new native system that this wrapper owns, so Dispose will drop its reference.
  /// </summary>
  public System() : this(agxPlotSWIGPINVOKE.new_System(), true) {
  }

  public Window getOrCreateWindow(string windowName) {
    IntPtr cPtr = agxPlotSWIGPINVOKE.System_getOrCreateWindow__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(windowName));
    // A zero pointer becomes null; otherwise the window wrapper does not own the native window.
    Window ret = (cPtr == IntPtr.Zero) ? null : new Window(cPtr, false);
    // A native error is held as a pending exception during the call and rethrown here, after the
    // wrapper has been built.
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the named overload, this one does not check for a pending native exception.
  /// </summary>
  public Window getOrCreateWindow() {
    IntPtr cPtr = agxPlotSWIGPINVOKE.System_getOrCreateWindow__SWIG_1(swigCPtr);
    Window ret = (cPtr == IntPtr.Zero) ? null : new Window(cPtr, false);
    return ret;
  }

  public void add(Output output) {
    agxPlotSWIGPINVOKE.System_add(swigCPtr, Output.getCPtr(output));
  }

  public void remove(Output output) {
    agxPlotSWIGPINVOKE.System_remove(swigCPtr, Output.getCPtr(output));
  }

  public void generateData() {
    agxPlotSWIGPINVOKE.System_generateData(swigCPtr);
  }

  public void refresh() {
    agxPlotSWIGPINVOKE.System_refresh(swigCPtr);
  }

  public bool addDataSeries(DataSeries dataSeries) {
    bool ret = agxPlotSWIGPINVOKE.System_addDataSeries(swigCPtr, DataSeries.getCPtr(dataSeries));
    return ret;
  }

  public DataSeries getDataSeries(uint id) {
    IntPtr cPtr = agxPlotSWIGPINVOKE.System_getDataSeries(swigCPtr, id);
    // A zero pointer from native code gives null; any other result is a non-owning wrapper.
    DataSeries ret = (cPtr == IntPtr.Zero) ? null : new DataSeries(cPtr, false);
    return ret;
  }

  public bool hasAnyWindow() {
    bool ret = agxPlotSWIGPINVOKE.System_hasAnyWindow(swigCPtr);
    return ret;
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root, bool includeData) {
    agxPlotSWIGPINVOKE.System_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root), includeData);
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root) {
    agxPlotSWIGPINVOKE.System_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void save() {
    agxPlotSWIGPINVOKE.System_save(swigCPtr);
  }

  public void load() {
    agxPlotSWIGPINVOKE.System_load(swigCPtr);
  }

  public void closeOutputs() {
    agxPlotSWIGPINVOKE.System_closeOutputs(swigCPtr);
  }

  public void clearDataSeries() {
    agxPlotSWIGPINVOKE.System_clearDataSeries(swigCPtr);
  }

  public void disableWindows() {
    agxPlotSWIGPINVOKE.System_disableWindows(swigCPtr);
  }
}

}
