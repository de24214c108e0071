/*
 * Wraps the pointer that acquireRigidBodies returns. It only stores the pointer and ignores
 * futureUse, and the protected constructor lets subclasses start from a zero handle.
 */
namespace agxRender {
 using System;
 using System.Runtime.InteropServices;

public class SWIGTYPE_p_RigidBodyBatchRenderProxy {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_RigidBodyBatchRenderProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_RigidBodyBatchRenderProxy() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_RigidBodyBatchRenderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
