/*
 * Wraps the native triangle mesh built from a vertex list and an index list, adding construction
 * options, copying and geometry updates to the Mesh queries. Constructors pass the vectors by
 * pointer along with a source name, an options bitmask and a bottom margin, and the shorter
 * overloads drop the trailing arguments. Copies come back as owned wrappers. The source name and
 * warnings are decoded from native UTF-8 text.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

public class Trimesh : Mesh {
  private HandleRef swigCPtr;

  public Trimesh(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Trimesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Trimesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same release rules as Mesh: an owned object that is not reference counted makes this throw
  /// after ownership is cleared.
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

  /// <summary>
  /// optionsMask is a bitwise OR of TrimeshOptionsFlags values. For example, CLOCKWISE_ORIENTATION
  /// | TERRAIN gives 1 + 32 = 33.
  /// </summary>
  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask, double bottomMargin) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_0(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask, bottomMargin), true) {
  }

  /// <summary>
  /// The two shorter overloads call different native constructors and omit bottomMargin, and then
  /// optionsMask as well.
  /// </summary>
  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_1(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
  }

  public Trimesh(agx.Vec3Vector vertices, agx.UInt32Vector indices, string sourceName) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_2(agx.Vec3Vector.getCPtr(vertices), agx.UInt32Vector.getCPtr(indices), sourceName), true) {
  }

  /// <summary>
  /// Overrides the Mesh version so the call reaches the Trimesh native function with this class's
  /// own pointer.
  /// </summary>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment(swigCPtr, agx.Vec3.getCPtr(segmentStartLocal), agx.Vec3.getCPtr(segmentEndLocal), agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as a plain Shape that owns it, so disposing it releases it. A zero native
  /// pointer gives null.
  /// </summary>
  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_clone(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
    return ret;
  }

  /// <summary>
  /// shallowCopy and deepCopy follow the same rule: ownership, and null for a zero pointer.
  /// </summary>
  public Trimesh shallowCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_shallowCopy(swigCPtr);
    Trimesh ret = (cPtr == IntPtr.Zero) ? null : new Trimesh(cPtr, true);
    return ret;
  }

  public Trimesh deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_deepCopy(swigCPtr);
    Trimesh ret = (cPtr == IntPtr.Zero) ? null : new Trimesh(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The one-argument overload calls a separate native entry that takes no
  /// recalculateMassProperties value.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    agxCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
  }

  public void updateMeshGeometry(bool showWarnings) {
    agxCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
  }

  public uint getOptionsMask() {
    uint ret = agxCollideSWIGPINVOKE.Trimesh_getOptionsMask(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native text pointer is converted through Utf8BytesToString; getWarnings reads its text the
  /// same way.
  /// </summary>
  public string getSourceName() {
    IntPtr p = agxCollideSWIGPINVOKE.Trimesh_getSourceName(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(p);
    return ret;
  }

  public string getWarnings() {
    IntPtr p = agxCollideSWIGPINVOKE.Trimesh_getWarnings(swigCPtr);
    string ret = agx.agxSWIG.Utf8BytesToString(p);
    return ret;
  }

  /// <summary>
  /// The values are the single bits 1, 16, 32, 64 and 128, so any combination can be ORed into
  /// optionsMask without overlap.
  /// </summary>
  public enum TrimeshOptionsFlags {
    CLOCKWISE_ORIENTATION = 1 << 0,
    NO_WARNINGS = 1 << 4,
    TERRAIN = 1 << 5,
    REMOVE_DUPLICATE_VERTICES = 1 << 6,
    RECALCULATE_NORMALS_GIVEN_FIRST_TRIANGLE = 1 << 7
  }

}

}
