using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class RotationalConnector : Connector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The Connector base gets the pointer upcast to its own type, while this class keeps the
  /// RotationalConnector-typed one.
  /// </summary>
  public RotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      // Release at this level ends here, and Connector.Dispose continues the chain.
      base.Dispose();
    }
  }

  public RotationalConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalConnector(), true) {
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)cylaRiaSWIGPINVOKE.RotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // Errors raised during the native call are recorded instead of being passed on. This check
    // rethrows them as managed exceptions before ret is returned.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // Runs the same pending-exception check as store, so a failed restore surfaces as an exception
    // and not only as a false result.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
