/*
 * Wraps the native lookup table that evaluates values for a physical dimension, and serves as the
 * base of the linear table and generator wrappers. Each call passes the instance's own native
 * pointer to a P/Invoke entry point. The dimension can be given at construction or replaced later
 * with setDimension. Disposal only releases the handle when ownership is already cleared and
 * otherwise throws, since the native destructor is not public.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class LookupTable : agx.agxLookupTable {
  private HandleRef swigCPtr;

  internal LookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.LookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which the native side receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(LookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer path from releasing the
    // handle at the same time.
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

  public LookupTable(PhysicalDimension dimension) : this(agxModelDotNetPINVOKE.new_LookupTable(PhysicalDimension.getCPtr(dimension)), true) {
  }

  public void setDimension(PhysicalDimension dimension) {
    agxModelDotNetPINVOKE.LookupTable_setDimension(swigCPtr, PhysicalDimension.getCPtr(dimension));
  }

  public double lookupCurrent() {
    double ret = agxModelDotNetPINVOKE.LookupTable_lookupCurrent(swigCPtr);
    return ret;
  }

  public override double lookup(double x) {
    double ret = agxModelDotNetPINVOKE.LookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public double getLookupVariable() {
    double ret = agxModelDotNetPINVOKE.LookupTable_getLookupVariable(swigCPtr);
    return ret;
  }

  public virtual double variableLookupFunction() {
    double ret = agxModelDotNetPINVOKE.LookupTable_variableLookupFunction(swigCPtr);
    return ret;
  }

  public virtual bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.LookupTable_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // Native errors raised while storing are rethrown here as managed exceptions.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.LookupTable_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
