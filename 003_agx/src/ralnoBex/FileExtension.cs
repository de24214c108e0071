/*
 * Holds a native file-extension object and its FileType enumeration, which MeshReader.readString
 * passes to native code as an int. Ownership is tracked in swigCMemOwn, which Dispose clears
 * before deleting so later calls skip the delete.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

public class FileExtension : agx.CSBase, IDisposable {
  private new HandleRef swigCPtr;
  protected new bool swigCMemOwn;

  public FileExtension(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FileExtension obj)
  {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~FileExtension() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {};
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxIOSWIGPINVOKE.delete_FileExtension(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The default constructor owns the new native object.
  /// </summary>
  public FileExtension() : this(agxIOSWIGPINVOKE.new_FileExtension(), true) {
  }

  /// <summary>
  /// Native code sees UNDEFINED as 0, OBJ as 1 and SHL as 2.
  /// </summary>
  public enum FileType {
    UNDEFINED,
    OBJ,
    SHL
  }

}

}
