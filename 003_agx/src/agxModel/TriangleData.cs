/*
 * Wraps a native per-triangle record that holds vertex data, a world normal, an area and an
 * integer state, each read and written directly on the native fields. calculateArea and
 * calculateNormal compute their values in native code. isClipped, isBelowSurface and
 * isCalculationsEnable ask native code about the triangle. The State enum lists bit values with
 * matching names. GlobalTriangleData shares this class's ownership flag, so an owned,
 * non-referenced object is deleted only once across both levels.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class TriangleData : agx.CSBase, IDisposable {
  private new HandleRef swigCPtr;
  /// <summary>
  /// Declared protected so GlobalTriangleData uses this same flag. Clearing it at either level
  /// stops the other level from freeing the object again.
  /// </summary>
  protected new bool swigCMemOwn;

  public TriangleData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(TriangleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TriangleData() {
    Dispose();
  }

  public virtual void Dispose() {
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
          swigCMemOwn = false;
          // Reached only when the object is owned and not reference counted. The flag is cleared
          // just before, so the delete happens once.
          agxModelSWIGPINVOKE.delete_TriangleData(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public double calculateArea() {
    double ret = agxModelSWIGPINVOKE.TriangleData_calculateArea(swigCPtr);
    return ret;
  }

  public agx.Vec3 calculateNormal() {
    // The returned Vec3 owns its native result. This differs from the worldNormal getter, which
    // wraps the native field without ownership.
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.TriangleData_calculateNormal(swigCPtr), true);
    return ret;
  }

  public bool isClipped() {
    bool ret = agxModelSWIGPINVOKE.TriangleData_isClipped(swigCPtr);
    return ret;
  }

  public bool isBelowSurface() {
    bool ret = agxModelSWIGPINVOKE.TriangleData_isBelowSurface(swigCPtr);
    return ret;
  }

  public bool isCalculationsEnable() {
    bool ret = agxModelSWIGPINVOKE.TriangleData_isCalculationsEnable(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vertices of the triangle.
  /// </summary>
  public VertexData vertices {
    set {
      agxModelSWIGPINVOKE.TriangleData_vertices_set(swigCPtr, VertexData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.TriangleData_vertices_get(swigCPtr);
      // A zero pointer gives null. Otherwise the VertexData wrapper does not own the native
      // vertices.
      VertexData ret = (cPtr == IntPtr.Zero) ? null : new VertexData(cPtr, false);
      return ret;
    } 
  }

  public agx.Vec3 worldNormal {
    set {
      agxModelSWIGPINVOKE.TriangleData_worldNormal_set(swigCPtr, agx.Vec3.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxModelSWIGPINVOKE.TriangleData_worldNormal_get(swigCPtr);
      agx.Vec3 ret = (cPtr == IntPtr.Zero) ? null : new agx.Vec3(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Area of the triangle.
  /// </summary>
  public double area {
    set {
      agxModelSWIGPINVOKE.TriangleData_area_set(swigCPtr, value);
    } 
    get {
      double ret = agxModelSWIGPINVOKE.TriangleData_area_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Typed as a plain int rather than State, so it can hold any OR of State bits. To test a single
  /// bit, mask it, for example (state &amp; (int)State.CLIPPED) != 0.
  /// </summary>
  public int state {
    set {
      agxModelSWIGPINVOKE.TriangleData_state_set(swigCPtr, value);
    } 
    get {
      int ret = agxModelSWIGPINVOKE.TriangleData_state_get(swigCPtr);
      return ret;
    } 
  }

  public TriangleData() : this(agxModelSWIGPINVOKE.new_TriangleData(), true) {
  }

  /// <summary>
  /// Each member is a distinct power of two (1, 2, 4 and 8). Combining BELOW_SURFACE and CLIPPED
  /// with OR therefore gives 5, and no two members share a bit.
  /// </summary>
  public enum State {
    BELOW_SURFACE = 1 << 0,
    ABOVE_SURFACE = 1 << 1,
    CLIPPED = 1 << 2,
    CALCULATIONS_ENABLE = 1 << 3
  }

}

}
