namespace agxCollide
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Triangle mesh collision shape, available in rigid body geometries and static terrain.
/// 
/// This object is based upon the original Trimesh object written for ODE.
/// 
/// </summary>
public class Trimesh : Mesh {
  private HandleRef swigCPtr;

/**
 * Options available for trimesh use.
 */
public enum TrimeshOptionsFlags {

  /**
   * The mesh has CLOCKWISE vertex orientation. Default is counter clockwise.
   */
  CLOCKWISE_ORIENTATION = 1,
  /// <summary>
  /// Values are distinct bits and combine with bitwise OR. For example, CLOCKWISE_ORIENTATION |
  /// TERRAIN gives an optionsMask of 33.
  /// </summary>
  NO_WARNINGS = 16,
  TERRAIN = 32,
  REMOVE_DUPLICATE_VERTICES = 64,
  RECALCULATE_NORMALS_GIVEN_FIRST_TRIANGLE = 128,
}
  internal new static HandleRef getCPtr(Trimesh obj) {
    // A null mesh is passed to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The base class is given the upcast pointer rather than cPtr, because the Mesh view of the
  /// native object is held separately.
  /// </summary>
  internal Trimesh(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideDotNetPINVOKE.Trimesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~Trimesh() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops Dispose and the finalizer from racing, so delete_Trimesh runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose cannot free the
          // same object twice.
          swigCMemOwn = false;
          agxCollideDotNetPINVOKE.delete_Trimesh(swigCPtr);
        }
        // The zeroed handle makes later Dispose calls skip straight to the base cleanup.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /**
   * Constructs a mesh given its vertices and triangles indices.
   * \param vertices Vertices positions. Note that duplicate vertices are removed unless the NO_DUPLICATE option is used.
   * \param indices Indices of the vertices for each triangle. The length of this vector must be modulus 3. All indices should be n the range [0, vertices.size() -1].
   * \param sourceName - An optional string that is used to identify the source in debug messages.
   * \param optionsMask A logical OR mask of TrimeshOptionsFlags values. Default is zero.
   */
  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask, double bottomMargin) : this(agxCollideDotNetPINVOKE.new_Trimesh__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask, bottomMargin), true) {
  }

  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideDotNetPINVOKE.new_Trimesh__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
  }

  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) : this(agxCollideDotNetPINVOKE.new_Trimesh__SWIG_2(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName), true) {
  }

  /**
   * Calculate the triangle collision shape's contribution to a line segment collision.
   * Calculated given a line segment in local coordinates.
   * The triangleIndices return value will be appended with plausible triangle hit indices.
   * (The actual hit triangles will be in this set but there may be triangle indices that do not hit).
   * \param segmentStartLocal - Start of line segment in local coordinates
   * \param segmentEndLocal - End of line segment in local coordinates
   * 
   * \note Any number of segments may result in the same triangle indices reported.
   */
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    // Indices are appended, so clear triangleIndices first if earlier results should not remain.
    agxCollideDotNetPINVOKE.Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), agx.UInt32Vector.getCPtr(triangleIndices));
    // Native errors are stored during the call and rethrown here as managed exceptions.
    if (agxCollideDotNetPINVOKE.SWIGPendingException.Pending) throw agxCollideDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
   * Copy all user data, vertices, triangles, normals and vertex arrays.
   * All DataContainers will have their ref counter incremented, so try not to modify them.
   * \return a new shallow copy instance of this object.
   */
  public Trimesh shallowCopy() {
    IntPtr cPtr = agxCollideDotNetPINVOKE.Trimesh_shallowCopy(swigCPtr);
    // The copy is wrapped with ownership true, so Dispose or the finalizer calls
    // delete_Trimesh on it. A zero native pointer yields null.
    Trimesh ret = (cPtr == IntPtr.Zero) ? null : new Trimesh(cPtr, true);
    return ret;
  }

  /**
   * Copy all user data, vertices, triangles, normals and vertex arrays.
   * All DataContainers will be deep copied.
   * Note that all vertices and triangles will be copied, but only the required
   * number of VertexArrayNodes will be copied deepcopied. If 2 non-neighbouring VertexArrayNodes are used,
   * the resulting deep copy will be also only consist of these two.
   * \return a new deep copy instance of this object.
   */
  public Trimesh deepCopy() {
    IntPtr cPtr = agxCollideDotNetPINVOKE.Trimesh_deepCopy(swigCPtr);
    // As in shallowCopy, the wrapper owns the copy and returns null for a zero pointer.
    Trimesh ret = (cPtr == IntPtr.Zero) ? null : new Trimesh(cPtr, true);
    return ret;
  }

  /**
   * Update mesh geometry and recalculate normals, AABBs and more.
   * \param sourceName The name of this mesh in debug messages.
   * \param showWarnings True if warning messages should be displayed (e.g. inconsistent normals or duplicate vertices)
   * \param recalculateMassProperties Mass properties should be recalculated.
   */
  public void updateMeshGeometry(string sourceName, bool showWarnings, bool recalculateMassProperties) {
    agxCollideDotNetPINVOKE.Trimesh_updateMeshGeometry__SWIG_0(swigCPtr, sourceName, showWarnings, recalculateMassProperties);
  }

  public void updateMeshGeometry(string sourceName, bool showWarnings) {
    agxCollideDotNetPINVOKE.Trimesh_updateMeshGeometry__SWIG_1(swigCPtr, sourceName, showWarnings);
  } }

}
