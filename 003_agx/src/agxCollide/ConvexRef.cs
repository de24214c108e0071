/*
 * Holds a native reference handle to a Convex. Through that handle it exposes the handle's own
 * operations, such as assign, swap, release and validity, plus the convex, mesh, shape and
 * referenced-object methods of whatever it points to. Every call forwards swigCPtr to an
 * agxCollideSWIGPINVOKE entry point named ConvexRef_*, so what happens on an empty handle is
 * decided natively. Fresh copies and value results (vectors, matrices, ids) are wrapped as owned.
 * Pointers into existing native objects are wrapped unowned, and some of them are null-checked.
 * The finalizer and Dispose share one release path guarded by swigCMemOwn.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide
{
  public class ConvexRef : agx.CSBase, IDisposable
  {
    private HandleRef swigCPtr;
    /// <summary>
    /// Set from the constructor argument and kept separate from the false passed to agx.CSBase;
    /// Dispose releases the handle only while this is true.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// The base is always constructed with false; the real ownership choice is stored in this
    /// class's own swigCMemOwn.
    /// </summary>
    public ConvexRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ConvexRef obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose never completed, because a completed Dispose suppresses finalization.
    /// </summary>
    ~ConvexRef()
    {
      Dispose();
    }

    public virtual void Dispose()
    {
      lock (this)
      {
        // In this branch the release goes through unreference(), which here resolves to this
        // class's own forwarding method further down.
        if (isReferencedClass())
        {
            if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
            {
                swigCMemOwn = false;
                try
                {
                    unreference();
                }
                catch (AccessViolationException)
                {
                }
            }
        }
        else
        {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
          {
            swigCMemOwn = false;
            // The handle is deleted and then zeroed, so later calls see IntPtr.Zero and the guard
            // above skips a second delete.
            agxCollideSWIGPINVOKE.delete_ConvexRef(swigCPtr);
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// The wrapper owns the new empty handle, so Dispose releases it.
    /// </summary>
    public ConvexRef() : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_0(), true) {
    }
    
    /// <summary>
    /// A null Convex reaches native code as a zero pointer through Convex.getCPtr.
    /// </summary>
    public ConvexRef(Convex ptr) : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_1(Convex.getCPtr(ptr)), true) {
    }
    
    public ConvexRef(ConvexRef rp) : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_2(ConvexRef.getCPtr(rp)), true) {
      // Copying checks the pending-exception slot, so a failed native copy throws here after the
      // wrapper has been built.
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public ConvexRef Assign(ConvexRef rp) {
      // The result is wrapped unowned, so disposing it never deletes the native handle it refers
      // to; this wrapper's own handle stays governed by its own flag.
      ConvexRef returnValue = new ConvexRef(agxCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_0(swigCPtr, ConvexRef.getCPtr(rp)), false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }
    
    public ConvexRef Assign(Convex ptr) {
      ConvexRef returnValue = new ConvexRef(agxCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_1(swigCPtr, Convex.getCPtr(ptr)), false);
      return returnValue;
    }
    
    public bool LessThan(ConvexRef rp) {
      // The ordering comes entirely from the native comparison; a pending exception is rethrown.
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_LessThan(swigCPtr, ConvexRef.getCPtr(rp));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }
    
    /// <summary>
    /// Unlike __deref__ and get, there is no zero check here: the unowned Convex wrapper is built
    /// from whatever pointer comes back.
    /// </summary>
    public Convex __ref__() {
      Convex returnValue = new Convex(agxCollideSWIGPINVOKE.ConvexRef___ref__(swigCPtr), false);
      return returnValue;
    }
    
    public Convex __deref__() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef___deref__(swigCPtr);
      // The wrapper is unowned, so disposing it releases nothing, and the pointee's lifetime stays
      // with the native handle.
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, false);
      return ret;
    }
    
    public Convex get() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_get(swigCPtr);
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, false);
      return ret;
    }
    
    public bool Not() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_Not(swigCPtr);
      return returnValue;
    }
    
    public bool isValid() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isValid(swigCPtr);
      return returnValue;
    }
    
    public Convex release() {
      // The returned pointer is wrapped unowned, so the returned Convex wrapper's Dispose does not
      // release it.
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_release(swigCPtr);
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, false);
      return ret;
    }
    
    public void forceClear() {
      // Clears the handle natively without touching this wrapper's ownership flag, so swigCMemOwn
      // keeps its value.
      agxCollideSWIGPINVOKE.ConvexRef_forceClear(swigCPtr);
    }
    
    public void swap(ConvexRef rp) {
      // Both handles are exchanged natively; a pending native exception is rethrown.
      agxCollideSWIGPINVOKE.ConvexRef_swap(swigCPtr, ConvexRef.getCPtr(rp));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool hasSupportFunction() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_hasSupportFunction(swigCPtr);
      return returnValue;
    }
    
    public agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
      // The point is wrapped as owned and released by its own Dispose; errors are rethrown from
      // the pending-exception slot after the wrapper is built.
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.ConvexRef_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return returnValue;
    }
    
    public Convex shallowCopy() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_shallowCopy(swigCPtr);
      // Unlike get and release, copies are owned by their wrappers, so disposing a copy releases
      // the copy rather than the pointee.
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, true);
      return ret;
    }
    
    public Convex deepCopy() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_deepCopy(swigCPtr);
      Convex ret = (cPtr == IntPtr.Zero) ? null : new Convex(cPtr, true);
      return ret;
    }
    
    public Shape clone() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_clone(swigCPtr);
      // Returned as the base Shape type, so Convex-only members cannot be reached through it.
      Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
      return ret;
    }
    
    public void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
      // triangleIndices is passed as a native pointer, so native code can write into the caller's
      // vector.
      agxCollideSWIGPINVOKE.ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), agx.UInt32Vector.getCPtr(triangleIndices));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
      // The one-argument overload calls a separate native entry point that takes no
      // recalculateMassProperties; its value there is set natively.
      agxCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
    }
    
    public void updateMeshGeometry(bool showWarnings) {
      agxCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
    }
    
    public uint getOptionsMask() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getOptionsMask(swigCPtr);
      return returnValue;
    }
    
    public string getSourceName() {
      // The native string comes back as a raw UTF-8 byte pointer and is converted with
      // agx.agxSWIG.Utf8BytesToString, whereas getTypeName and getClassName receive a marshalled
      // string directly.
      IntPtr bytes_ = agxCollideSWIGPINVOKE.ConvexRef_getSourceName(swigCPtr);
      string returnValue = agx.agxSWIG.Utf8BytesToString(bytes_);
      return returnValue;
    }
    
    public string getWarnings() {
      IntPtr bytes_ = agxCollideSWIGPINVOKE.ConvexRef_getWarnings(swigCPtr);
      string returnValue = agx.agxSWIG.Utf8BytesToString(bytes_);
      return returnValue;
    }
    
    public uint getNumVertices() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getNumVertices(swigCPtr);
      return returnValue;
    }
    
    public agx.Vec3 getVertex(uint globalVertexIndex) {
      // Wrapped as owned, so the returned Vec3 is released by its own Dispose.
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.ConvexRef_getVertex(swigCPtr, globalVertexIndex), true);
      return returnValue;
    }
    
    public uint getNumTriangles() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getNumTriangles(swigCPtr);
      return returnValue;
    }
    
    public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
      // The local vertex index is passed as a byte here, while isConvexVertex takes its local
      // vertex index as a uint.
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.ConvexRef_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex), true);
      return returnValue;
    }
    
    public agx.Vec3 getTriangleNormal(uint triangleIndex) {
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.ConvexRef_getTriangleNormal(swigCPtr, triangleIndex), true);
      return returnValue;
    }
    
    public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
      return returnValue;
    }
    
    public double getTriangleMaximumEdgeLength(uint triangleIndex) {
      double returnValue = agxCollideSWIGPINVOKE.ConvexRef_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
      return returnValue;
    }
    
    public double getTotalMaximumEdgeLength() {
      double returnValue = agxCollideSWIGPINVOKE.ConvexRef_getTotalMaximumEdgeLength(swigCPtr);
      return returnValue;
    }
    
    public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
      return returnValue;
    }
    
    public bool isValidAndClosed() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isValidAndClosed(swigCPtr);
      return returnValue;
    }
    
    public agx.Vec3 getCenter() {
      agx.Vec3 returnValue = new agx.Vec3(agxCollideSWIGPINVOKE.ConvexRef_getCenter(swigCPtr), true);
      return returnValue;
    }
    
    public double getVolume() {
      double returnValue = agxCollideSWIGPINVOKE.ConvexRef_getVolume(swigCPtr);
      return returnValue;
    }
    
    /// <summary>
    /// mass is forwarded unchanged, and the inertia matrix comes back wrapped as an owned native
    /// value.
    /// </summary>
    public agx.SPDMatrix3x3 calculateInertia(double mass) {
      agx.SPDMatrix3x3 returnValue = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ConvexRef_calculateInertia(swigCPtr, mass), true);
      return returnValue;
    }
    
    public bool isTerrain() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isTerrain(swigCPtr);
      return returnValue;
    }
    
    public bool hasInternalCenterPoint() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_hasInternalCenterPoint(swigCPtr);
      return returnValue;
    }
    
    public double getBottomMargin() {
      double returnValue = agxCollideSWIGPINVOKE.ConvexRef_getBottomMargin(swigCPtr);
      return returnValue;
    }
    
    public void setBottomMargin(double newMargin) {
      agxCollideSWIGPINVOKE.ConvexRef_setBottomMargin(swigCPtr, newMargin);
    }
    
    public bool isValidEdgeIndex(uint globalEdgeIndex) {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
      return returnValue;
    }
    
    public bool isValidTriangleIndex(uint globalTriangleIndex) {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
      return returnValue;
    }
    
    public uint getLocalEdgeIndex(uint globalEdgeIndex) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getLocalEdgeIndex(swigCPtr, globalEdgeIndex);
      return returnValue;
    }
    
    public uint getGlobalTriangleIndex(uint globalEdgeIndex) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getGlobalTriangleIndex(swigCPtr, globalEdgeIndex);
      return returnValue;
    }
    
    public uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getGlobalEdgeIndex(swigCPtr, triangleIndex, localEdgeIndex);
      return returnValue;
    }
    
    /// <summary>
    /// The result vector has no richer managed wrapper and is passed through as an opaque pointer
    /// type.
    /// </summary>
    public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
      agxCollideSWIGPINVOKE.ConvexRef_calculateTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool isConvexEdge(uint globalEdgeIndex) {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isConvexEdge(swigCPtr, globalEdgeIndex);
      return returnValue;
    }
    
    public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
      return returnValue;
    }
    
    public bool hasHalfEdge() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_hasHalfEdge(swigCPtr);
      return returnValue;
    }
    
    public string getTypeName(byte type) {
      string returnValue = agxCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_0(swigCPtr, type);
      return returnValue;
    }
    
    public string getTypeName() {
      string returnValue = agxCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_1(swigCPtr);
      return returnValue;
    }
    
    public byte getType() {
      byte returnValue = agxCollideSWIGPINVOKE.ConvexRef_getType(swigCPtr);
      return returnValue;
    }
    
    public bool isGroup() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isGroup(swigCPtr);
      return returnValue;
    }
    
    public ShapeGroup asGroup() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asGroup__SWIG_0(swigCPtr);
      // Returns null when the native call gives zero; a non-null result is an unowned view that
      // its own Dispose does not free.
      ShapeGroup ret = (cPtr == IntPtr.Zero) ? null : new ShapeGroup(cPtr, false);
      return ret;
    }
    
    public void propagateTransform(agx.AffineMatrix4x4 transform) {
      agxCollideSWIGPINVOKE.ConvexRef_propagateTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(transform));
      // Transform errors surface through the pending-exception slot.
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public Geometry getGeometry() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getGeometry__SWIG_0(swigCPtr);
      Geometry ret = (cPtr == IntPtr.Zero) ? null : new Geometry(cPtr, false);
      return ret;
    }
    
    public agx.AffineMatrix4x4 getTransform() {
      // Wrapped unowned and with no null check, so this wrapper never frees the native matrix it
      // refers to.
      agx.AffineMatrix4x4 returnValue = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.ConvexRef_getTransform(swigCPtr), false);
      return returnValue;
    }
    
    public uint getModifiedCount() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getModifiedCount(swigCPtr);
      return returnValue;
    }
    
    public void setRenderData(RenderData renderData) {
      // renderData is passed as a pointer, and a null argument becomes a zero pointer through
      // getCPtr.
      agxCollideSWIGPINVOKE.ConvexRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    }
    
    public RenderData getRenderData() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getRenderData(swigCPtr);
      RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
      return ret;
    }
    
    public agx.Uuid getUuid() {
      // The identifier is an owned copy, released by the returned wrapper's Dispose.
      agx.Uuid returnValue = new agx.Uuid(agxCollideSWIGPINVOKE.ConvexRef_getUuid(swigCPtr), true);
      return returnValue;
    }
    
    public uint getIndex() {
      uint returnValue = agxCollideSWIGPINVOKE.ConvexRef_getIndex(swigCPtr);
      return returnValue;
    }
    
    public string getClassName() {
      string returnValue = agxCollideSWIGPINVOKE.ConvexRef_getClassName(swigCPtr);
      return returnValue;
    }
    
    public void setEnableSerialization(bool flag) {
      agxCollideSWIGPINVOKE.ConvexRef_setEnableSerialization(swigCPtr, flag);
    }
    
    public void setUuid(agx.Uuid uuid) {
      // This is the only setter in this class that checks the pending-exception slot.
      agxCollideSWIGPINVOKE.ConvexRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    
    public bool getEnableSerialization() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_getEnableSerialization(swigCPtr);
      return returnValue;
    }
    
    public void reference(IntPtr ptr) {
      // ptr is forwarded untouched as a raw native pointer.
      agxCollideSWIGPINVOKE.ConvexRef_reference__SWIG_0(swigCPtr, ptr);
    }
    
    public void reference() {
      agxCollideSWIGPINVOKE.ConvexRef_reference__SWIG_1(swigCPtr);
    }
    
    public void unreference(IntPtr ptr) {
      agxCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_0(swigCPtr, ptr);
    }
    
    public void unreference() {
      // This parameterless form is the one Dispose calls on the referenced path.
      agxCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_1(swigCPtr);
    }
    
    public int getReferenceCount() {
      // The count is read from the native side as a signed int.
      int returnValue = agxCollideSWIGPINVOKE.ConvexRef_getReferenceCount(swigCPtr);
      return returnValue;
    }
    
    public void setFinished() {
      // setFinished and isFinished forward straight to native state, with no managed bookkeeping.
      agxCollideSWIGPINVOKE.ConvexRef_setFinished(swigCPtr);
    }
    
    public bool isFinished() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_isFinished(swigCPtr);
      return returnValue;
    }
    
    public void setEnableUuidGeneration(bool flag) {
      agxCollideSWIGPINVOKE.ConvexRef_setEnableUuidGeneration(swigCPtr, flag);
    }
    
    public bool getEnableUuidGeneration() {
      bool returnValue = agxCollideSWIGPINVOKE.ConvexRef_getEnableUuidGeneration(swigCPtr);
      return returnValue;
    }
  }
}
