/*
 * Holds an unmanaged pointer in a HandleRef and, with no Dispose or finalizer, never frees what it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCFG {

public class SWIGTYPE_p_ConfigValue__ValueType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ConfigValue__ValueType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ConfigValue__ValueType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_ConfigValue__ValueType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
