/*
 * Wraps a native mesh reader. readFile and readString load a mesh and return a uint, after which
 * getVertices, getIndices, getNormals and getNumTriangles expose the result. The read methods are
 * virtual so MeshReaderOBJ can route them to its own native entry points. Returned vectors are
 * wrapped without ownership, so disposing them leaves the reader's data in place.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class MeshReader : agx.Referenced {
  private new HandleRef swigCPtr;

  public MeshReader(IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.MeshReader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshReader obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper owns a native object that is not reference counted, the ownership flag is
  /// cleared and a MethodAccessException is thrown, so SuppressFinalize and base.Dispose are not
  /// reached on that path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {};
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public MeshReader() : this(agxIOSWIGPINVOKE.new_MeshReader(), true) {
  }

  public virtual uint readFile(string filename) {
    uint ret = agxIOSWIGPINVOKE.MeshReader_readFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fet is sent as its int value; for example, FileType.OBJ arrives as 1.
  /// </summary>
  public virtual uint readString(string mesh, FileExtension.FileType fet) {
    uint ret = agxIOSWIGPINVOKE.MeshReader_readString(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(mesh), (int)fet);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new wrapper over the same native vector, without ownership.
  /// </summary>
  public agx.Vec3Vector getVertices() {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxIOSWIGPINVOKE.MeshReader_getVertices(swigCPtr), false);
    return ret;
  }

  public agx.UInt32Vector getIndices() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxIOSWIGPINVOKE.MeshReader_getIndices(swigCPtr), false);
    return ret;
  }

  public agx.Vec3Vector getNormals() {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxIOSWIGPINVOKE.MeshReader_getNormals(swigCPtr), false);
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxIOSWIGPINVOKE.MeshReader_getNumTriangles(swigCPtr);
    return ret;
  }

}

}
