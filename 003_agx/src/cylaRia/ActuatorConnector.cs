/*
 * Wraps a native actuator connector in a .NET class, and every call and Dispose work through the
 * handle and ownership flag set in the constructor. The getters forward to cylaRiaSWIGPINVOKE
 * functions. getRelativeIndex, store and restore also rethrow any exception that native code left
 * pending. Dispose decides whether this wrapper may release the native object.
 */
namespace cylaRia {
            
using System;
using System.Runtime.InteropServices;

public class ActuatorConnector : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of this object; HandleRef keeps the wrapper reachable while a native call uses
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; it is protected
  /// so derived wrappers read and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  public ActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorConnector obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call raising a .NET exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // The flag is cleared before release, so a second Dispose, or the base Dispose called
        // below, finds it false and skips the release.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Actuator getActuator() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ActuatorConnector_getActuator__SWIG_0(swigCPtr);
    // The returned wrapper is created with ownership false, so disposing it never releases the
    // actuator this connector refers to.
    Actuator ret = (cPtr == IntPtr.Zero) ? null : new Actuator(cPtr, false);
    return ret;
  }

  public virtual bool getReverseOrder() {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_getReverseOrder(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_Side__ConnectorSide getRelativeIndex(SWIGTYPE_p_Side__ConnectorSide index) {
    // Unlike getActuator, this result wrapper owns its native value, and the pending-exception
    // check turns a native error into a .NET exception before anything is returned.
    SWIGTYPE_p_Side__ConnectorSide ret = new SWIGTYPE_p_Side__ConnectorSide(cylaRiaSWIGPINVOKE.ActuatorConnector_getRelativeIndex(swigCPtr, SWIGTYPE_p_Side__ConnectorSide.getCPtr(index)), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
