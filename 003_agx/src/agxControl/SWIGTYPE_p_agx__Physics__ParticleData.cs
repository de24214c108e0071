/*
 * Holds an opaque handle: the pointer given to the first constructor is stored unchanged and
 * handed out by getCPtr for native calls, and it is never freed here.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__ParticleData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__ParticleData(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__ParticleData() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleData obj) {
    // A null argument gives a zero handle.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
}
