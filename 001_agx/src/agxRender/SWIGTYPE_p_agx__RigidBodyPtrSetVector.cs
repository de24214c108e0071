/*
 * Wraps the body set given to acquireRigidBodies. Only the pointer is stored and futureUse is
 * ignored, so a null argument is sent to native code as zero.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__RigidBodyPtrSetVector {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__RigidBodyPtrSetVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__RigidBodyPtrSetVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__RigidBodyPtrSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
