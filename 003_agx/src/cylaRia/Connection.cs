/*
 * Wraps a native connection object that pairs a PhysicalDimension with a Connector. Every method
 * forwards swigCPtr to a cylaRiaSWIGPINVOKE entry point and passes other wrappers by their getCPtr
 * handles. The public constructor creates a native object that this wrapper owns, while getters
 * return wrappers that do not own theirs. connect links this connection to an output connection
 * through a connector. The boolean results of connect, disconnect and the setters come straight
 * from the native call, and store and restore rethrow any exception the native side left pending.
 */
namespace cylaRia {public class Connection : agx.Referenced {
  /// <summary>
  /// Holds the raw native pointer together with this wrapper, so the wrapper stays reachable until
  /// a native call that uses the handle has returned.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer converted by Connection_SWIGUpcast, while swigCPtr keeps
  /// the pointer exactly as passed in.
  /// </summary>
  public Connection(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Connection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Connection obj) {
    // A null wrapper maps to a zero handle, so callers can pass null and the native side receives
    // a null pointer instead of a NullReferenceException being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // The lock on this serialises concurrent Dispose calls. Clearing swigCMemOwn before releasing
    // means a second call releases nothing, and a wrapper that never owned its pointer also
    // releases nothing.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Any AccessViolationException raised while dropping the reference is caught and
            // ignored, so SuppressFinalize and base.Dispose still run.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // The throw skips SuppressFinalize and base.Dispose. Because ownership was cleared just
          // before, a later Dispose does not throw again.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A null dimension or connector is passed to the native constructor as a zero handle, and the
  /// new object is owned by this wrapper.
  /// </summary>
  public Connection(PhysicalDimension dimension, Connector connector) : this(cylaRiaSWIGPINVOKE.new_Connection(PhysicalDimension.getCPtr(dimension), Connector.getCPtr(connector)), true) {
  }

  public bool connect(Connection output, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Connection_connect(swigCPtr, Connection.getCPtr(output), Connector.getCPtr(connector));
    return ret;
  }

  public bool disconnect() {
    bool ret = cylaRiaSWIGPINVOKE.Connection_disconnect(swigCPtr);
    return ret;
  }

  public bool initialized() {
    bool ret = cylaRiaSWIGPINVOKE.Connection_initialized(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.Connection_isValid(swigCPtr);
    return ret;
  }

  public Connector getConnector() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.Connection_getConnector__SWIG_0(swigCPtr);
    // The wrapper is built with ownership false, so disposing it leaves the connector held by this
    // connection in place. A zero pointer yields null.
    Connector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public bool setConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Connection_setConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public void clearConnector() {
    cylaRiaSWIGPINVOKE.Connection_clearConnector(swigCPtr);
  }

  public PhysicalDimension getDimension() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.Connection_getDimension__SWIG_0(swigCPtr);
    // Same pattern as getConnector: the wrapper does not own the dimension, and a zero pointer
    // yields null.
    PhysicalDimension ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public bool setDimension(PhysicalDimension dimension) {
    bool ret = cylaRiaSWIGPINVOKE.Connection_setDimension(swigCPtr, PhysicalDimension.getCPtr(dimension));
    return ret;
  }

  public void clearDimension() {
    cylaRiaSWIGPINVOKE.Connection_clearDimension(swigCPtr);
  }

  public virtual void clear() {
    cylaRiaSWIGPINVOKE.Connection_clear(swigCPtr);
  }

  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connection_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // The native call can leave an exception pending instead of throwing across the boundary. It
    // is rethrown here, so ret is never returned in that case.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Connection_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // Same pending-exception check as store, applied after the native restore.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
