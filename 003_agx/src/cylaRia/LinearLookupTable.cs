/*
 * Wraps a native linear lookup table. It sits between the generic cylaRia LookupTable and concrete
 * tables such as TorqueConverterSpeedRatioLookup. It overrides lookup, store and restore with its
 * own native entry points and otherwise inherits the base behavior.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class LinearLookupTable : LookupTable {
  private HandleRef swigCPtr;

  public LinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.LinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinearLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this wrapper and clears swigCMemOwn before acting, so a repeated Dispose
  /// skips the native release. A reference-counted object is released through unreference, and an
  /// AccessViolationException from that call is swallowed. An owned object of any other kind throws
  /// MethodAccessException, and then GC.SuppressFinalize and base.Dispose are not reached.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native table for the given dimension and owns it. The dimension can be changed
  /// later through LookupTable.setDimension.
  /// </summary>
  public LinearLookupTable(PhysicalDimension dimension) : this(cylaRiaSWIGPINVOKE.new_LinearLookupTable(PhysicalDimension.getCPtr(dimension)), true) {
  }

  public override double lookup(double x) {
    double ret = cylaRiaSWIGPINVOKE.LinearLookupTable_lookup(swigCPtr, x);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LinearLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // If the native call left a pending exception, it is rethrown here, so the bool result is
    // returned only when none is pending.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.LinearLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
