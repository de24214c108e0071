/*
 * Wraps a native linear lookup table derived from agxLookupTable. lookup passes x to native code
 * and returns the double it produces.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class LinearLookupTable : agxLookupTable {
  private HandleRef swigCPtr;

  internal LinearLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.LinearLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LinearLookupTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A table made by the public constructor owns its native object, so its first Dispose throws
  /// MethodAccessException instead of deleting it.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LinearLookupTable() : this(telvaVoPINVOKE.new_LinearLookupTable(), true) {
  }

  /// <summary>
  /// Overrides the base lookup by forwarding to LinearLookupTable_lookup with no managed-side
  /// processing.
  /// </summary>
  public override double lookup(double x) {
    double ret = telvaVoPINVOKE.LinearLookupTable_lookup(swigCPtr, x);
    return ret;
  }

}

}
