/*
 * Extends TriangleData with two native fields: a pointer to global vertex indices and a vector of
 * clipped triangles. Each field is exposed as a property that reads and writes the native field
 * directly. An owned, non-referenced instance is freed with delete_GlobalTriangleData, and then
 * base.Dispose runs the TriangleData path on the same object.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Triangle data with global vertex indices and clipped triangles.
/// </summary>
public class GlobalTriangleData : TriangleData {
  /// <summary>
  /// Hides the TriangleData handle. The base receives the pointer converted by
  /// GlobalTriangleData_SWIGUpcast, while the ownership flag is shared with TriangleData.
  /// </summary>
  private new HandleRef swigCPtr;

  public GlobalTriangleData(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GlobalTriangleData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(GlobalTriangleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizing runs Dispose, so an owned object that is never disposed explicitly still reaches
  /// delete_GlobalTriangleData.
  /// </summary>
  ~GlobalTriangleData() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // This executed when agxOSG::logAsync is used (crash on exit).
          }
        }
      }
      else{
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clears the same flag that TriangleData.Dispose checks, so the base.Dispose call at the
          // end does not delete the object a second time.
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_GlobalTriangleData(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Global vertex indices to the vertices.
  /// </summary>
  public agx.SWIGTYPE_p_unsigned_int vertexIndices {
    set {
      agxModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_set(swigCPtr, agx.SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.GlobalTriangleData_vertexIndices_get(swigCPtr);
      // A zero pointer gives null. Otherwise the wrapper does not own the native index storage.
      agx.SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new agx.SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Clipped triangles.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agxModel__TriangleData_t clipped {
    set {
      agxModelSWIGPINVOKE.GlobalTriangleData_clipped_set(swigCPtr, SWIGTYPE_p_agx__VectorT_agxModel__TriangleData_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.GlobalTriangleData_clipped_get(swigCPtr);
      // The vector wrapper does not own the native vector, so disposing it leaves the clipped
      // triangles in place.
      SWIGTYPE_p_agx__VectorT_agxModel__TriangleData_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__VectorT_agxModel__TriangleData_t(cPtr, false);
      return ret;
    } 
  }

  public GlobalTriangleData() : this(agxModelSWIGPINVOKE.new_GlobalTriangleData(), true) {
  }

}

}
