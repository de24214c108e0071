/*
 * Wraps a native high-level torque converter built on the table-driven converter. It exposes
 * read-only pump and turbine torque and speed, plus the values named mu and nu. Reads go straight
 * through the interop layer with no pending-exception check. Store and restore check for a native
 * exception after the call and rethrow it.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class HighLevelTorqueConverter : TorqueConverterTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a native call
  /// that uses it is running.
  /// </summary>
  internal HighLevelTorqueConverter(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.HighLevelTorqueConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HighLevelTorqueConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A wrapper made with the public constructor owns its native object. The first Dispose therefore
  /// clears ownership and throws MethodAccessException, and only a later call zeroes the handle and
  /// disposes the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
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

  public HighLevelTorqueConverter() : this(agxModelDotNetPINVOKE.new_HighLevelTorqueConverter(), true) {
  }

  public double getPumpTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getPumpTorque(swigCPtr);
    return ret;
  }

  public double getPumpRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getPumpRPM(swigCPtr);
    return ret;
  }

  public double getTurbineTorque() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getTurbineTorque(swigCPtr);
    return ret;
  }

  public double getTurbineRPM() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getTurbineRPM(swigCPtr);
    return ret;
  }

  public double getMu() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getMu(swigCPtr);
    return ret;
  }

  public double getNu() {
    double ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_getNu(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Replaces the base registration with the simulation and passes the simulation by handle. The
  /// boolean result comes back from native code unchanged, and no pending exception is checked.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.HighLevelTorqueConverter_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
