/*
 * Managed handle to a native action implementation built from a single time value. Creation takes
 * ownership, and Dispose passes release on to the base class after its own ownership checks.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class VoidActionImplementation : ActionImplementation {
  private HandleRef swigCPtr;

  /// <summary>
  /// ActionImplementation gets the upcast pointer, and the original is kept here for getCPtr.
  /// </summary>
  public VoidActionImplementation(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.VoidActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VoidActionImplementation obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper. No pending-exception check follows this native
  /// call.
  /// </summary>
  public VoidActionImplementation(double time) : this(agxControlSWIGPINVOKE.new_VoidActionImplementation(time), true) {
  }

}
}
