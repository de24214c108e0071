/*
 * Wraps a native regularized rotational connector that adds a viscous compliance value and
 * overrides the compliance-and-damping calculation, store and restore. Instances made by the
 * public constructor own their native object. Dispose or the finalizer deletes it once, then the
 * base is disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class FixedRegularizedRotationalConnector : RotationalConnector {
  private HandleRef swigCPtr;

  internal FixedRegularizedRotationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FixedRegularizedRotationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FixedRegularizedRotationalConnector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zeroed handle marks the wrapper as released, so later Dispose calls only suppress
      // finalization and forward to the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_FixedRegularizedRotationalConnector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the native connector.
  /// </summary>
  public FixedRegularizedRotationalConnector() : this(agxModelDotNetPINVOKE.new_FixedRegularizedRotationalConnector(), true) {
  }

  public void setViscousCompliance(double viscousCompliance) {
    agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_setViscousCompliance(swigCPtr, viscousCompliance);
  }

  public double getViscousCompliance() {
    double ret = agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_getViscousCompliance(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result arrives as an integer and is cast to the enum. Compliance and damping come
  /// back through the ref arguments.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // A native exception raised while writing to the stream is left pending and rethrown here, so
    // the bool result is returned only when none occurred.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.FixedRegularizedRotationalConnector_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
