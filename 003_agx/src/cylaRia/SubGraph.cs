/*
 * Wraps a native graph object as a managed, reference-counted handle and forwards each call
 * through P/Invoke with the stored native pointer. The navigation methods wrap any non-zero
 * pointer they get back in a new wrapper that does not own it, and return null for a zero pointer.
 * Calls that can raise native errors check a pending-exception slot afterwards and rethrow it as a
 * managed exception.
 */
namespace cylaRia {
using System;
using System.Runtime.InteropServices;

public class SubGraph : agx.Referenced {
  /// <summary>
  /// Keeps the pointer as passed in, while the base class receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object or leaves it alone.
  /// </summary>
  public SubGraph(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.SubGraph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubGraph obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    if (isReferencedClass()) {
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // The flag is cleared before releasing, so a second Dispose skips the release.
        swigCMemOwn = false;
        try {
          unreference();
        }
        catch (System.AccessViolationException)
        {
         //Avoid sending the exception to the finalizer thread
        }
      }
    } else {
      if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // This throws before finalization is suppressed; because the flag is already cleared, a
        // later Dispose skips this branch.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public SubGraph getEnclosingGraph() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingGraph__SWIG_0(swigCPtr);
    // Passing false means disposing this wrapper never releases the enclosing graph; a zero
    // pointer, for example at the top of the hierarchy, gives null.
    SubGraph ret = (cPtr == global::System.IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    return ret;
  }

  public SubGraph getRootEnclosingGraph() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getRootEnclosingGraph__SWIG_0(swigCPtr);
    SubGraph ret = (cPtr == global::System.IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    return ret;
  }

  public Unit getEnclosingUnit() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    return ret;
  }

  public Connector getEnclosingConnector() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.SubGraph_getEnclosingConnector__SWIG_0(swigCPtr);
    Connector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public virtual void getConnectorsRecursive(SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t connectors) {
    cylaRiaSWIGPINVOKE.SubGraph_getConnectorsRecursive(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Connector_p_t.getCPtr(connectors));
    // A native error is recorded rather than thrown across the boundary, so it is checked and
    // rethrown here after the call returns.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getUnitsRecursive(SWIGTYPE_p_agx__VectorT_cylaRia__Unit_p_t units) {
    cylaRiaSWIGPINVOKE.SubGraph_getUnitsRecursive(swigCPtr, SWIGTYPE_p_agx__VectorT_cylaRia__Unit_p_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool addNotification(global::agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public void spreadPowerLineToGraph() {
    cylaRiaSWIGPINVOKE.SubGraph_spreadPowerLineToGraph(swigCPtr);
  }

  /// <summary>
  /// The native boolean result is returned unchanged; preUpdate and postUpdate do not check for
  /// pending exceptions.
  /// </summary>
  public virtual bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public virtual bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_postUpdate(swigCPtr, timeStep);
    return ret;
  }

  public virtual bool store(global::agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // Stream errors from the native side surface here as managed exceptions instead of a false
    // result.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(global::agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.SubGraph_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
