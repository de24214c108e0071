/*
 * Wraps a native rotational connector that couples its sides through a single gear ratio. The
 * ratio is set at construction or with setGearRatio and read back with getGearRatio. The
 * compliance and damping override serves the solver for each time step, while store and restore
 * persist the connector through a storage stream.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class GearConnector : RotationalConnector {
  private HandleRef swigCPtr;

  internal GearConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.GearConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GearConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
  lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // An owned instance throws here rather than being deleted natively. Clearing the flag first
      // lets a repeated call finish releasing the handle.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
  }

  public GearConnector() : this(agxModelDotNetPINVOKE.new_GearConnector__SWIG_0(), true) {
  }

  public GearConnector(double ratio) : this(agxModelDotNetPINVOKE.new_GearConnector__SWIG_1(ratio), true) {
  }

  public void setGearRatio(double ratio) {
    agxModelDotNetPINVOKE.GearConnector_setGearRatio(swigCPtr, ratio);
  }

  public double getGearRatio() {
    double ret = agxModelDotNetPINVOKE.GearConnector_getGearRatio(swigCPtr);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // Both ref arguments are written by the native call. The returned integer is cast to the enum,
    // and since a C# enum cast never checks its value, an undefined number passes through
    // unchanged.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)agxModelDotNetPINVOKE.GearConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.GearConnector_store__SWIG_0(swigCPtr, agx.StorageStream.getCPtr(str));
    // A native exception raised while storing is rethrown here, and one raised while restoring is
    // rethrown in the same way below.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.GearConnector_restore__SWIG_0(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
