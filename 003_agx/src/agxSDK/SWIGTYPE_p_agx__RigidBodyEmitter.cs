/*
 * Holds an opaque native pointer for passing to native calls; the class owns and releases nothing.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__RigidBodyEmitter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__RigidBodyEmitter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Wrapper over a null native pointer.
  /// </summary>
  public SWIGTYPE_p_agx__RigidBodyEmitter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__RigidBodyEmitter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
