/*
 * Wraps a native plot window. Curves can be added or cleared, the owning plot system can be
 * fetched, and the window's state can be written to or read from a JSON value. Unlike the other
 * plot wrappers here it has a finalizer, so an owned native window is released even without an
 * explicit Dispose. A non-referenced owned window is deleted directly instead of raising an
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxPlot {

public class Window : agx.Referenced {
  private HandleRef swigCPtr;

  public Window(IntPtr cPtr, bool cMemoryOwn) : base(agxPlotSWIGPINVOKE.Window_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Window obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose suppresses finalization, so this runs only for windows that were never disposed.
  /// </summary>
  ~Window() {
    Dispose();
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
        // A non-referenced native window is freed here, where the other wrappers throw instead.
        agxPlotSWIGPINVOKE.delete_Window(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Window(string name) : this(agxPlotSWIGPINVOKE.new_Window__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    // The pending-exception check runs after the chained constructor, so the wrapper already
    // exists and owns the pointer when the exception is raised.
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Window() : this(agxPlotSWIGPINVOKE.new_Window__SWIG_1(), true) {
  }

  public bool add(Curve curve) {
    bool ret = agxPlotSWIGPINVOKE.Window_add(swigCPtr, Curve.getCPtr(curve));
    return ret;
  }

  public void clearCurves() {
    agxPlotSWIGPINVOKE.Window_clearCurves(swigCPtr);
  }

  public System getPlotSystem() {
    IntPtr cPtr = agxPlotSWIGPINVOKE.Window_getPlotSystem(swigCPtr);
    // The returned system wrapper does not own the native system, so disposing it leaves the
    // system in place.
    System ret = (cPtr == IntPtr.Zero) ? null : new System(cPtr, false);
    return ret;
  }

  public void getDescription(SWIGTYPE_p_agxJson__Value root) {
    agxPlotSWIGPINVOKE.Window_getDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromDescription(SWIGTYPE_p_agxJson__Value root) {
    agxPlotSWIGPINVOKE.Window_setFromDescription(swigCPtr, SWIGTYPE_p_agxJson__Value.getCPtr(root));
    if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    IntPtr ptr = agxPlotSWIGPINVOKE.Window_getName(swigCPtr);
    // The native name comes back as a UTF-8 string pointer and is converted to a managed string.
    string str = agx.agxSWIG.Utf8BytesToString(ptr);
    return str;
  }

  public void setEnabled(bool enabled) {
    agxPlotSWIGPINVOKE.Window_setEnabled(swigCPtr, enabled);
  }

  public bool getEnabled() {
    bool ret = agxPlotSWIGPINVOKE.Window_getEnabled(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxPlot__Curve_t_t getCurves() {
    // The vector wrapper is built with ownership false, so disposing it releases nothing native.
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxPlot__Curve_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxPlot__Curve_t_t(agxPlotSWIGPINVOKE.Window_getCurves(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_agx__Event representationChanged {
    get {
      // Each get builds a new wrapper that owns its native pointer, unlike the other getters here,
      // which return non-owning wrappers.
      SWIGTYPE_p_agx__Event ret = new SWIGTYPE_p_agx__Event(agxPlotSWIGPINVOKE.Window_representationChanged_get(swigCPtr), true);
      if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      agxPlotSWIGPINVOKE.Window_representationChanged_set(swigCPtr, SWIGTYPE_p_agx__Event.getCPtr(value));
      if (agxPlotSWIGPINVOKE.SWIGPendingException.Pending) throw agxPlotSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

}

}
