/*
 * Wraps a native connector whose methods all forward to cylaRiaSWIGPINVOKE through the stored
 * pointer. Dispose gives up ownership, and store and restore rethrow exceptions that the native
 * side left pending.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public TranslationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before releasing, so a repeated Dispose does nothing. An
  /// AccessViolationException from unreference() is swallowed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try 
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          { 
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Throwing here exits before GC.SuppressFinalize and base.Dispose run.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TranslationalConnector() : this(cylaRiaSWIGPINVOKE.new_TranslationalConnector(), true) {
  }

  /// <summary>
  /// compliance and damping are passed by ref, so the native call writes its results into the
  /// caller's variables. The returned integer is cast to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)cylaRiaSWIGPINVOKE.TranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
