/*
 * Holds an opaque native pointer inside a HandleRef; the internal constructor binds it to this
 * object, and the protected constructor starts with a zero handle owned by nothing.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
