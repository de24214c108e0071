/*
 * Specializes MeshReader with its own native reader. Its constructor, readFile and two-argument
 * readString call MeshReaderOBJ entry points, so calls made through a MeshReader reference still
 * reach them. Disposal follows the base pattern, including the exception thrown when an owned
 * object is not reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class MeshReaderOBJ : MeshReader {
  /// <summary>
  /// Hides MeshReader's swigCPtr so that this class's calls use the unconverted pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for MeshReader, whose constructor upcasts it again for Referenced, so
  /// each level holds the pointer type it expects.
  /// </summary>
  public MeshReaderOBJ(IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.MeshReaderOBJ_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MeshReaderOBJ obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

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

  public MeshReaderOBJ() : this(agxIOSWIGPINVOKE.new_MeshReaderOBJ(), true) {
  }

  public override uint readFile(string filename) {
    uint ret = agxIOSWIGPINVOKE.MeshReaderOBJ_readFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This one-argument overload is new here, not an override, so it is not reachable through a
  /// MeshReader reference.
  /// </summary>
  public uint readString(string mesh) {
    uint ret = agxIOSWIGPINVOKE.MeshReaderOBJ_readString__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(mesh));
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint readString(string mesh, FileExtension.FileType fet) {
    uint ret = agxIOSWIGPINVOKE.MeshReaderOBJ_readString__SWIG_1_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(mesh), (int)fet);
    if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
