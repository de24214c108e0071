namespace agxCollide
{

  public class Mesh : Shape
  {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base Shape receives the pointer converted by Mesh_SWIGUpcast, while swigCPtr keeps the
    /// mesh pointer used by the calls below.
    /// </summary>
    internal Mesh(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.Mesh_SWIGUpcast(cPtr), cMemoryOwn)
    {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal static System.Runtime.InteropServices.HandleRef getCPtr(Mesh obj)
    {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Mesh()
    {
      Dispose();
    }

    public override void Dispose()
    {
      lock(this)
      {
        if(swigCPtr.Handle != System.IntPtr.Zero)
        {
          if(swigCMemOwn)
          {
            swigCMemOwn = false;
            // Runs only while this wrapper owns the native mesh, and the flag is cleared first so
            // the delete happens once.
            agxCollideDotNetPINVOKE.delete_Mesh(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public uint getNumVertices()
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getNumVertices(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Returns an owning Vec3 wrapper, so disposing it frees only that native vector and not the
    /// mesh.
    /// </summary>
    public agx.Vec3 getVertex(uint globalVertexIndex)
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Mesh_getVertex(swigCPtr, globalVertexIndex), true);
      return ret;
    }
  
    public uint getNumTriangles()
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getNumTriangles(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// localVertexIndex is a byte here and in getGlobalVertexIndex, while isConvexVertex takes it
    /// as a uint.
    /// </summary>
    public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex)
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Mesh_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex), true);
      return ret;
    }
  
    public agx.Vec3 getTriangleNormal(uint triangleIndex)
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Mesh_getTriangleNormal(swigCPtr, triangleIndex), true);
      return ret;
    }
  
    public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
      return ret;
    }
  
    public double getTriangleMaximumEdgeLength(uint triangleIndex)
    {
      double ret = agxCollideDotNetPINVOKE.Mesh_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
      return ret;
    }
  
    public double getTotalMaximumEdgeLength()
    {
      double ret = agxCollideDotNetPINVOKE.Mesh_getTotalMaximumEdgeLength(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Takes and returns a global edge index, the same kind of index that isValidEdgeIndex and
    /// isConvexEdge accept.
    /// </summary>
    public uint getHalfEdgePartnerEdge(uint globalEdgeIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
      return ret;
    }
  
    public bool isValid()
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isValid(swigCPtr);
      return ret;
    }
  
    public bool isValidAndClosed()
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isValidAndClosed(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Overrides Shape's version and, like the other Vec3 queries here, hands back an owning
    /// wrapper.
    /// </summary>
    public override agx.Vec3 getCenter()
    {
      agx.Vec3 ret = new agx.Vec3(agxCollideDotNetPINVOKE.Mesh_getCenter(swigCPtr), true);
      return ret;
    }
  
    public override double getVolume()
    {
      double ret = agxCollideDotNetPINVOKE.Mesh_getVolume(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// The SPDMatrix3x3 wrapper owns its native matrix, and mass is forwarded unchanged.
    /// </summary>
    public override agx.SPDMatrix3x3 calculateInertia(double mass)
    {
      agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideDotNetPINVOKE.Mesh_calculateInertia(swigCPtr, mass), true);
      return ret;
    }
  
    public bool isTerrain()
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isTerrain(swigCPtr);
      return ret;
    }
  
    public bool hasInternalCenterPoint()
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_hasInternalCenterPoint(swigCPtr);
      return ret;
    }
  
    public double getBottomMargin()
    {
      double ret = agxCollideDotNetPINVOKE.Mesh_getBottomMargin(swigCPtr);
      return ret;
    }
  
    /// <summary>
    /// Forwards newMargin as given, and getBottomMargin reads the value back from the native mesh.
    /// </summary>
    public void setBottomMargin(double newMargin)
    {
      agxCollideDotNetPINVOKE.Mesh_setBottomMargin(swigCPtr, newMargin);
    }
  
    public bool isValidEdgeIndex(uint globalEdgeIndex)
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
      return ret;
    }
  
    public bool isValidTriangleIndex(uint globalTriangleIndex)
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
      return ret;
    }
  
    /// <summary>
    /// Static, so it works on the index value alone and never needs a mesh instance. Together with
    /// getGlobalTriangleIndex it splits a global edge index.
    /// </summary>
    public static uint getLocalEdgeIndex(uint globalEdgeIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getLocalEdgeIndex(globalEdgeIndex);
      return ret;
    }
  
    public static uint getGlobalTriangleIndex(uint globalEdgeIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getGlobalTriangleIndex(globalEdgeIndex);
      return ret;
    }
  
    /// <summary>
    /// Builds a global edge index from a triangle index and a local edge index, which is the
    /// opposite direction from the two helpers above.
    /// </summary>
    public static uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex)
    {
      uint ret = agxCollideDotNetPINVOKE.Mesh_getGlobalEdgeIndex(triangleIndex, localEdgeIndex);
      return ret;
    }
  
    public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults)
    {
      // Results are written into triangleResults rather than returned, and a queued native error
      // is rethrown only after that call finishes.
      agxCollideDotNetPINVOKE.Mesh_calculateTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
      if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    }
  
    /// <summary>
    /// Virtual, so a managed subclass can replace it, and the candidate triangle indices are
    /// written into the caller's triangleIndices vector.
    /// </summary>
    public virtual void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices)
    {
      agxCollideDotNetPINVOKE.Mesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), agx.UInt32Vector.getCPtr(triangleIndices));
      if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
    }
  
    public bool isConvexEdge(uint globalEdgeIndex)
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isConvexEdge(swigCPtr, globalEdgeIndex);
      return ret;
    }
  
    public bool isConvexVertex(uint triangleIndex, uint localVertexIndex)
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
      return ret;
    }
  
    public bool hasHalfEdge()
    {
      bool ret = agxCollideDotNetPINVOKE.Mesh_hasHalfEdge(swigCPtr);
      return ret;
    }
  }
}
