/*
 * Carries a native pointer only through its HandleRef; the internal constructor ties the pointer
 * to this object, keeping it reachable while a native call runs.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HeightFieldMeshData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HeightFieldMeshData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HeightFieldMeshData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HeightFieldMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
