/*
 * Wraps a native lookup table derived from LinearLookupTable, built from a PhysicalDimension and a
 * PowerGenerator. Besides construction and the usual pointer handling, it only overrides store and
 * restore, which forward to this class's native functions and rethrow pending native errors.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class PowerTimeIntegralLookupTable : LinearLookupTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base keeps the upcast pointer, and this class keeps the original for its own native calls.
  /// </summary>
  public PowerTimeIntegralLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerTimeIntegralLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Same ownership rules as the other wrappers: unreference if reference-counted, throw if owned
    // but not, and clear ownership first in both cases.
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both arguments go in as native pointers, and a null argument becomes a zero pointer through
  /// getCPtr. The new table is owned by this wrapper.
  /// </summary>
  public PowerTimeIntegralLookupTable(PhysicalDimension dimension, PowerGenerator generator) : this(cylaRiaSWIGPINVOKE.new_PowerTimeIntegralLookupTable(PhysicalDimension.getCPtr(dimension), PowerGenerator.getCPtr(generator)), true) {
  }

  /// <summary>
  /// Overriding means a store call through a LinearLookupTable reference reaches this class's
  /// native function.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
