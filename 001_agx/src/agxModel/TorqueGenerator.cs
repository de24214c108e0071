/*
 * Wraps a native torque generator, a power generator built for a rotational dimension, with its
 * own native store and restore. Disposal follows the same rule as its bases: disposing an owned
 * instance throws, and disposing an unowned one only drops its handle.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TorqueGenerator : PowerGenerator {
  private HandleRef swigCPtr;

  internal TorqueGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TorqueGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TorqueGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  public TorqueGenerator(RotationalDimension dimension) : this(agxModelDotNetPINVOKE.new_TorqueGenerator(RotationalDimension.getCPtr(dimension)), true) {
  }

  /// <summary>
  /// Declared virtual rather than override, this method hides PowerGenerator.store, so a call
  /// through a PowerGenerator, LinearLookupTable or LookupTable reference runs PowerGenerator_store
  /// instead.
  /// </summary>
  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueGenerator_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method likewise hides the inherited restore, so only calls through a TorqueGenerator
  /// reference reach the torque-specific native restore.
  /// </summary>
  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueGenerator_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
