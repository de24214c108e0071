/*
 * Wraps a native connection object that links blocks of a model, keeping its pointer in a handle
 * and forwarding each method to a matching agxModelDotNetPINVOKE call. Arguments are turned into
 * handles with their getCPtr helpers, and the connector and dimension getters wrap the returned
 * pointers without taking ownership. Only store and restore check for a pending native exception
 * after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

  /**
   * A connection is the class that is used when the user wants to connect the different blocks together.
   */
  public class Connection : agx.Referenced {
    /// <summary>
    /// Pointer to this native object; HandleRef keeps the wrapper reachable until each native call
    /// using it has returned.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class gets the pointer upcast to its native base type, while this class keeps the
    /// original pointer for its own calls.
    /// </summary>
    internal Connection(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.Connection_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Connection obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          // A zero handle makes any later Dispose skip this block.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

/// <summary>
/// The new wrapper is marked as owning the native object it asks to create.
/// </summary>
public Connection(PhysicalDimension dimension) : this(agxModelDotNetPINVOKE.new_Connection(PhysicalDimension.getCPtr(dimension)), true) {
    }

  public bool connect(Connection output, Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Connection_connect(swigCPtr, Connection.getCPtr(output), Connector.getCPtr(connector));
    return ret;
  }

  public bool disconnect() {
    bool ret = agxModelDotNetPINVOKE.Connection_disconnect(swigCPtr);
    return ret;
  }

  public bool initialized() {
    bool ret = agxModelDotNetPINVOKE.Connection_initialized(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelDotNetPINVOKE.Connection_isValid(swigCPtr);
    return ret;
  }

  public Connector getConnector() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connection_getConnector__SWIG_0(swigCPtr);
    // The getter wraps the pointer with ownership false, and a zero pointer yields null instead of
    // a wrapper.
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    return ret;
  }

  public PhysicalDimension getDimension() {
    IntPtr cPtr = agxModelDotNetPINVOKE.Connection_getDimension__SWIG_0(swigCPtr);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    return ret;
  }

  public bool setConnector(Connector connector) {
    bool ret = agxModelDotNetPINVOKE.Connection_setConnector(swigCPtr, Connector.getCPtr(connector));
    return ret;
  }

  public virtual void clear() {
    agxModelDotNetPINVOKE.Connection_clear(swigCPtr);
  }

  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connection_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // An error raised in native code is held as pending and is thrown here once the call returns.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.Connection_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
