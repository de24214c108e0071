/*
 * Wraps a native linear lookup table built for a given physical dimension, forwarding lookup,
 * store and restore to their native overrides through P/Invoke. A table created here owns its
 * native object, but the native destructor is not public, so disposing it while it still owns that
 * object throws MethodAccessException.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class LinearLookupTable : LookupTable {
  private HandleRef swigCPtr;

  internal LinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.LinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LinearLookupTable obj) {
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

  public LinearLookupTable(PhysicalDimension dimension) : this(agxModelDotNetPINVOKE.new_LinearLookupTable(PhysicalDimension.getCPtr(dimension)), true) {
  }

  public override double lookup(double x) {
    // Evaluation happens natively; unlike store and restore, this call is not followed by a
    // pending-exception check.
    double ret = agxModelDotNetPINVOKE.LinearLookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public override bool store(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.LinearLookupTable_store(swigCPtr, agx.StorageStream.getCPtr(str));
    // A native error raised while storing is recorded as pending and rethrown here, before the
    // result is returned.
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agx.StorageStream str) {
    bool ret = agxModelDotNetPINVOKE.LinearLookupTable_restore(swigCPtr, agx.StorageStream.getCPtr(str));
    if (agxModelDotNetPINVOKE.SWIGPendingException.Pending) throw agxModelDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
