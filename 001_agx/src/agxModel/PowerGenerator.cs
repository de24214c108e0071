/*
 * Wraps a native power generator: a linear lookup table for a physical dimension that also reports
 * current power, its time integral and the time step, and applies power over a step given by the
 * caller. An optional integral lookup table can be attached and read back, and reading it returns
 * a non-owning wrapper. The store and restore overrides dispatch to the generator's own native
 * entry points, so calls through a LookupTable or LinearLookupTable reference reach them.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class PowerGenerator : LinearLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base chain gets the upcast pointer, while this class keeps the unadjusted one for its own
  /// calls.
  /// </summary>
  internal PowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.PowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PowerGenerator obj) {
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

  public PowerGenerator(PhysicalDimension dimension) : this(agxModelDotNetPINVOKE.new_PowerGenerator(PhysicalDimension.getCPtr(dimension)), true) {
  }

  public void setPowerTimeIntegralLookupTable(PowerTimeIntegralLookupTable table) {
    // Passing null sends a zero handle, because getCPtr maps null to IntPtr.Zero.
    agxModelDotNetPINVOKE.PowerGenerator_setPowerTimeIntegralLookupTable(swigCPtr, PowerTimeIntegralLookupTable.getCPtr(table));
  }

  public PowerTimeIntegralLookupTable getPowerTimeIntegralLookupTable() {
    IntPtr cPtr = agxModelDotNetPINVOKE.PowerGenerator_getPowerTimeIntegralLookupTable(swigCPtr);
    // A zero pointer yields null; otherwise the wrapper is created without ownership, so disposing
    // it only drops the handle and leaves the native table in place.
    PowerTimeIntegralLookupTable ret = (cPtr == IntPtr.Zero) ? null : new PowerTimeIntegralLookupTable(cPtr, false);
    return ret;
  }

  public virtual double getCurrentPowerGeneration() {
    double ret = agxModelDotNetPINVOKE.PowerGenerator_getCurrentPowerGeneration(swigCPtr);
    return ret;
  }

  public virtual double getCurrentPowerTimeIntegral() {
    double ret = agxModelDotNetPINVOKE.PowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
    return ret;
  }

  public double getTimeStep() {
    double ret = agxModelDotNetPINVOKE.PowerGenerator_getTimeStep(swigCPtr);
    return ret;
  }

  public virtual void applyPower(double timestep) {
    agxModelDotNetPINVOKE.PowerGenerator_applyPower(swigCPtr, timestep);
  }

  public override void clear() {
    agxModelDotNetPINVOKE.PowerGenerator_clear(swigCPtr);
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.PowerGenerator_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.PowerGenerator_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
