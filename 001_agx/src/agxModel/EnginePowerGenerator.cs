/*
 * Wraps a native engine power torque generator, built from a rotational dimension and a minimum
 * torque. Managed code can query its power integral and lookup values through it, and save or load
 * it through a storage stream. Every call passes the stored native handle to the interop layer.
 * The store and restore calls also rethrow any exception the native side left pending.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class EnginePowerGenerator : agxModel.TorqueGenerator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal EnginePowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(EnginePowerGenerator obj) {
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
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EnginePowerGenerator(agxModel.RotationalDimension dimension, double minTorque) : this(agxModelDotNetPINVOKE.new_EnginePowerGenerator(agxModel.RotationalDimension.getCPtr(dimension), minTorque), true) {
  }

  public virtual double getCurrentPowerTimeIntegral() {
    double ret = agxModelDotNetPINVOKE.EnginePowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
    return ret;
  }

  public void setMinTorque(double minTorque) {
    agxModelDotNetPINVOKE.EnginePowerGenerator_setMinTorque(swigCPtr, minTorque);
  }

  public virtual double variableLookupFunction() {
    double ret = agxModelDotNetPINVOKE.EnginePowerGenerator_variableLookupFunction(swigCPtr);
    return ret;
  }

  public virtual double resultScalerFunction() {
    double ret = agxModelDotNetPINVOKE.EnginePowerGenerator_resultScalerFunction(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag only when no exception is pending; otherwise the pending
  /// exception is thrown and the flag is discarded.
  /// </summary>
  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.EnginePowerGenerator_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.EnginePowerGenerator_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
