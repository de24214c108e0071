/*
 * Wraps a native collision mesh data object and exposes its geometry and mass properties through
 * P/Invoke calls on the pointer held in swigCPtr. Each query passes that pointer to a matching
 * agxCollideSWIGPINVOKE function. Vector and matrix results are wrapped without ownership, so they
 * read storage held by the native object, while getCenter returns an owned Vec3. Disposal either
 * drops a reference or, for an owned object that is not reference counted, throws.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class CollisionMeshData : MeshData {
  /// <summary>
  /// The base constructor receives the pointer after CollisionMeshData_SWIGUpcast, while this field
  /// keeps the unconverted pointer that every call below passes.
  /// </summary>
  private HandleRef swigCPtr;

  public CollisionMeshData(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.CollisionMeshData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CollisionMeshData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before unreference or the throw, so a repeat call takes neither branch.
  /// The throw skips SuppressFinalize and base.Dispose, and an AccessViolationException from
  /// unreference is swallowed.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          try { unreference(); }
          catch ( System.AccessViolationException ) {}
        }
      } else if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public CollisionMeshData() : this(agxCollideSWIGPINVOKE.new_CollisionMeshData(), true) {
  }

  public agx.Vec3Vector getNormals() {
    // The vector is wrapped with ownership false, so disposing it frees no native memory.
    // getTriangleMaximumEdgeLengths and getHalfEdges follow the same rule, and so does getInertia.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.CollisionMeshData_getNormals(swigCPtr), false);
    return ret;
  }

  public agx.RealVector getTriangleMaximumEdgeLengths() {
    agx.RealVector ret = new agx.RealVector(agxCollideSWIGPINVOKE.CollisionMeshData_getTriangleMaximumEdgeLengths(swigCPtr), false);
    return ret;
  }

  public agx.UInt32Vector getHalfEdges() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.CollisionMeshData_getHalfEdges(swigCPtr), false);
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getTotalMaximumEdgeLength(swigCPtr);
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_isValid(swigCPtr);
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_hasHalfEdge(swigCPtr);
    return ret;
  }

  public agx.SPDMatrix3x3 getInertia() {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.CollisionMeshData_getInertia(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getCenter() {
    // Ownership true: the returned Vec3 owns its native value and releases it on disposal, unlike
    // the vector and matrix views above.
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.CollisionMeshData_getCenter(swigCPtr), true);
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getVolume(swigCPtr);
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.CollisionMeshData_getBottomMargin(swigCPtr);
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_isTerrain(swigCPtr);
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.CollisionMeshData_hasInternalCenterPoint(swigCPtr);
    return ret;
  }

}

}
