/*
 * Opaque handle for a native ParticleGeometryContactInstance pointer, handed to native code by
 * TagOperation's particle event.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this wrapper reachable during a native call that uses the pointer; the wrapper
  /// never deletes the native object.
  /// </summary>
  internal SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
