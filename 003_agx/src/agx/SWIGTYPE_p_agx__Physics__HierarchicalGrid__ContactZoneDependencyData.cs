/*
 * Opaque wrapper for a native pointer; with no Dispose or finalizer, the object it points to is
 * never released through this class.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The empty form wraps a zero pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
