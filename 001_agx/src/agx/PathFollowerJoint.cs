/*
 * Wraps a native two-degree-of-freedom path-following joint behind a handle. Instances come only
 * from native pointers, and queries and rendering are passed to native calls through that handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class PathFollowerJoint : Constraint2DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer upcast to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  internal PathFollowerJoint(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.PathFollowerJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PathFollowerJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.PathFollowerJoint_getNumDOF(swigCPtr);
    return ret;
  }

  public override void render(SWIGTYPE_p_agxRender__RenderManager arg0, float arg1) {
    telvaVoPINVOKE.PathFollowerJoint_render(swigCPtr, SWIGTYPE_p_agxRender__RenderManager.getCPtr(arg0), arg1);
  }

}

}
