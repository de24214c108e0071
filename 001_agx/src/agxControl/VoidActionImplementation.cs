/*
 * Wraps a native ActionImplementation built from a time value, keeping the derived pointer while
 * the base holds the upcast one.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class VoidActionImplementation : ActionImplementation {
  private HandleRef swigCPtr;

  internal VoidActionImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.VoidActionImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VoidActionImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When owned, ownership is cleared and a MethodAccessException is thrown, skipping the handle
  /// reset and base cleanup on that call; a later call then finds ownership cleared and completes
  /// normally.
  /// </summary>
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

  public VoidActionImplementation(double time) : this(agxControlDotNetPINVOKE.new_VoidActionImplementation(time), true) {
  }

}

}
