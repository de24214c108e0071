/*
 * Wraps a native FixedRegularizedRotationalConnector subclass that is built from a
 * TorqueConverterTable. setConnection attaches a Connection on the side chosen by its bool.
 * calculateComplianceAndDamping asks the native side for compliance and damping at a given time
 * step. store and restore serialize through an agx.StorageStream. Each method passes the handle in
 * swigCPtr, and only store and restore check for a pending native exception.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class VariableViscousRotationalConnector : FixedRegularizedRotationalConnector {
  private HandleRef swigCPtr;

  internal VariableViscousRotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.VariableViscousRotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariableViscousRotationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership is cleared before the throw, so only a second Dispose call reaches
          // base.Dispose.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The converter table crosses as its native pointer. The new connector is owned by this wrapper
  /// (flag true).
  /// </summary>
  public VariableViscousRotationalConnector(TorqueConverterTable converter) : this(agxModelDotNetPINVOKE.new_VariableViscousRotationalConnector(TorqueConverterTable.getCPtr(converter)), true) {
  }

  public override bool setConnection(Connection connection, bool input) {
    // The input flag is passed through unchanged; the native override decides what true and false
    // select.
    bool ret = agxModelDotNetPINVOKE.VariableViscousRotationalConnector_setConnection(swigCPtr, Connection.getCPtr(connection), input);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // compliance and damping are passed by reference, so values written by native code replace the
    // caller's variables. The returned integer is cast to RegularizationParameters.VariableType.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.VariableViscousRotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.VariableViscousRotationalConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    // The stream crosses as its native pointer. A native error during restore is rethrown before
    // ret is returned.
    bool ret = agxModelDotNetPINVOKE.VariableViscousRotationalConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
