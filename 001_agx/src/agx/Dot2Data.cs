/*
 * Wraps a native Dot2Data object as an ElementaryConstraintData and forwards each call through
 * telvaVoPINVOKE, using the handle held in swigCPtr.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Dot2Data : ElementaryConstraintData {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps the raw one, so each level of
  /// the hierarchy calls native code with its own view of the object.
  /// </summary>
  internal Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Dot2Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Dot2Data() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Dot2Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Dot2Data() : this(telvaVoPINVOKE.new_Dot2Data__SWIG_0(), true) {
  }

  public Dot2Data(AttachmentPair ap, Attachment.Transformed dir) : this(telvaVoPINVOKE.new_Dot2Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir), true) {
  }

  public Vec3 getDir() {
    // Because ownership is false, disposing the returned Vec3 never deletes the native vector.
    Vec3 ret = new Vec3(telvaVoPINVOKE.Dot2Data_getDir(swigCPtr), false);
    return ret;
  }

}

}
