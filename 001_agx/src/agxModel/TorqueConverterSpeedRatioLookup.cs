/*
 * Wraps a native LinearLookupTable subclass that is created from a PhysicalDimension.
 * variableLookupFunction returns the double computed by the native override. store and restore
 * serialize the native object through an agx.StorageStream and rethrow any pending native
 * exception. Every call passes the handle in swigCPtr.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class TorqueConverterSpeedRatioLookup : LinearLookupTable {
  private HandleRef swigCPtr;

  internal TorqueConverterSpeedRatioLookup(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.TorqueConverterSpeedRatioLookup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TorqueConverterSpeedRatioLookup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking on the wrapper serializes concurrent Dispose calls on it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // If this wrapper owns the native object, ownership is cleared before the throw. That call
        // never reaches base.Dispose; a second call sees ownership false, zeroes the handle and
        // continues to the base.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the runtime from finalizing this object once Dispose has run.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The PhysicalDimension is passed as its native pointer. The new native table is owned by this
  /// wrapper (flag true).
  /// </summary>
  public TorqueConverterSpeedRatioLookup(PhysicalDimension dimension) : this(agxModelDotNetPINVOKE.new_TorqueConverterSpeedRatioLookup(PhysicalDimension.getCPtr(dimension)), true) {
  }

  public override double variableLookupFunction() {
    double ret = agxModelDotNetPINVOKE.TorqueConverterSpeedRatioLookup_variableLookupFunction(swigCPtr);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueConverterSpeedRatioLookup_store(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.TorqueConverterSpeedRatioLookup_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
