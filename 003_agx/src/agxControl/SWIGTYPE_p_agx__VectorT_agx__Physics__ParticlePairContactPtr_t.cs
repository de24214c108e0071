/*
 * Holds an opaque pointer and has no methods beyond getCPtr. The parameterless constructor leaves
 * a zero pointer and a null wrapper, which is the same handle getCPtr returns for a null argument.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePairContactPtr_t obj) {
    // Otherwise returns the stored handle itself.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
