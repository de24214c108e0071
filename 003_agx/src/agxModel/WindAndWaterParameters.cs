/*
 * Wraps a native wind and water parameter object on top of agx.Referenced, and
 * AerodynamicsParameters derives from it. Both use the same inherited swigCMemOwn flag, so only
 * the first Dispose in the chain that finds it set releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class WindAndWaterParameters : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the pointer upcast to its own type, while swigCPtr keeps this type's
  /// pointer for its native calls.
  /// </summary>
  public WindAndWaterParameters(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WindAndWaterParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterParameters(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
