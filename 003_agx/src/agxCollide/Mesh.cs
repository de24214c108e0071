/*
 * Wraps the native mesh shape and exposes per-triangle and per-vertex queries, edge bookkeeping,
 * mass properties and line-segment overlap tests. Instance calls pass swigCPtr to the matching
 * Mesh_ function. The three index helpers are static and send only indices, so their mapping does
 * not depend on any mesh. Geometric results come back as owned copies, and overlap results are
 * written into vectors the caller supplies. The nested TriangleLineSegmentResult wraps one overlap
 * record and reaches the native fields on every access.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class Mesh : Shape {
  /// <summary>
  /// Holds the unconverted pointer for Mesh calls; Shape gets the pointer after Mesh_SWIGUpcast,
  /// and Trimesh keeps its own field in the same way.
  /// </summary>
  private HandleRef swigCPtr;

  public Mesh(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Mesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned object that is not reference counted, ownership is cleared and a
  /// MethodAccessException is thrown before base.Dispose runs. Reference-counted objects are only
  /// unreferenced.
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

  public uint getNumVertices() {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getNumVertices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// globalVertexIndex indexes the mesh's whole vertex list. getGlobalVertexIndex turns a triangle
  /// index and a triangle-local corner into such an index.
  /// </summary>
  public agx.Vec3 getVertex(uint globalVertexIndex) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Mesh_getVertex(swigCPtr, globalVertexIndex), true);
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getNumTriangles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// localVertexIndex is a byte here and in getGlobalVertexIndex, but a uint in isConvexVertex.
  /// </summary>
  public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Mesh_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex), true);
    return ret;
  }

  public agx.Vec3 getTriangleNormal(uint triangleIndex) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Mesh_getTriangleNormal(swigCPtr, triangleIndex), true);
    return ret;
  }

  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
    return ret;
  }

  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    double ret = agxCollideSWIGPINVOKE.Mesh_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getTotalMaximumEdgeLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes and returns global edge indices. isValidEdgeIndex and hasHalfEdge report on the native
  /// side whether such indices and half-edge data exist.
  /// </summary>
  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValid(swigCPtr);
    return ret;
  }

  public bool isValidAndClosed() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidAndClosed(swigCPtr);
    return ret;
  }

  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Mesh_getCenter(swigCPtr), true);
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike CollisionMeshData.getInertia, which wraps an unowned matrix, this passes the mass to
  /// the native call and returns an owned copy.
  /// </summary>
  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Mesh_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isTerrain(swigCPtr);
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_hasInternalCenterPoint(swigCPtr);
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getBottomMargin(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the margin into the native mesh, and getBottomMargin reads it back from there.
  /// </summary>
  public void setBottomMargin(double newMargin) {
    agxCollideSWIGPINVOKE.Mesh_setBottomMargin(swigCPtr, newMargin);
  }

  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
    return ret;
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
    return ret;
  }

  /// <summary>
  /// Static: no mesh pointer is passed, so the result depends only on globalEdgeIndex.
  /// getGlobalTriangleIndex takes the same input in the same way.
  /// </summary>
  public static uint getLocalEdgeIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getLocalEdgeIndex(globalEdgeIndex);
    return ret;
  }

  public static uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalTriangleIndex(globalEdgeIndex);
    return ret;
  }

  /// <summary>
  /// Combines a triangle index with a byte local edge index without consulting any mesh.
  /// isValidEdgeIndex can check the result against a particular mesh.
  /// </summary>
  public static uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalEdgeIndex(triangleIndex, localEdgeIndex);
    return ret;
  }

  /// <summary>
  /// Results are written by the native side into triangleResults, which the caller must supply. A
  /// recorded native exception is rethrown after the call.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    agxCollideSWIGPINVOKE.Mesh_calculateTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so Trimesh can route the same call to its own native function. Candidate triangle
  /// indices are written into triangleIndices.
  /// </summary>
  public virtual void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.Mesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isConvexEdge(swigCPtr, globalEdgeIndex);
    return ret;
  }

  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_hasHalfEdge(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Keeps its own swigCMemOwn and passes false to CSBase, so this class alone decides whether the
  /// native record is deleted.
  /// </summary>
  public class TriangleLineSegmentResult : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public TriangleLineSegmentResult(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TriangleLineSegmentResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer reuses Dispose, and the ownership flag stops a second delete.
    /// </summary>
    ~TriangleLineSegmentResult() {
      Dispose();
    }

    /// <summary>
    /// An owned record that is not reference counted is deleted through
    /// delete_Mesh_TriangleLineSegmentResult instead of throwing as the outer classes do.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
            swigCMemOwn = false;
            try { unreference(); }
            catch ( System.AccessViolationException ) {}
          }
        } else if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_Mesh_TriangleLineSegmentResult(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Allocates a new native record from the three values, and this wrapper owns it.
    /// </summary>
    public TriangleLineSegmentResult(uint newTriangleIndex, double newLineParameter, bool newIsFrontFace) : this(agxCollideSWIGPINVOKE.new_Mesh_TriangleLineSegmentResult(newTriangleIndex, newLineParameter, newIsFrontFace), true) {
    }

    /// <summary>
    /// Each get and set goes to the native field, so a change is seen by any other wrapper of the
    /// same record.
    /// </summary>
    public double lineParameter {
      get {
        double ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_get(swigCPtr);
        return ret;
      }
      set {
        agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_set(swigCPtr, value);
      }
    }

    public uint triangleIndex {
      get {
        uint ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_get(swigCPtr);
        return ret;
      }
      set {
        agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_set(swigCPtr, value);
      }
    }

    public bool isFrontFace {
      get {
        bool ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_get(swigCPtr);
        return ret;
      }
      set {
        agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_set(swigCPtr, value);
      }
    }

  }

}

}
