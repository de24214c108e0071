/*
 * Wraps a native data object created either empty or from an attachment pair and one transformed
 * direction, and reads that direction back as a Vec3. Disposal unreferences a reference-counted
 * object or deletes it directly, and happens only while this wrapper still holds ownership.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class Dot2Data : ElementaryConstraintData {
    private HandleRef swigCPtr;
    
    public Dot2Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot2Data_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(Dot2Data obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~Dot2Data() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
              // pass
            }
          }
        } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Dot2Data(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Owning wrapper around a default-constructed native object.
    /// </summary>
    public Dot2Data() : this(agxSWIGPINVOKE.new_Dot2Data__SWIG_0(), true) {
    }
    
    /// <summary>
    /// The direction enum is sent as its int value, and a null pair is sent as a zero pointer.
    /// </summary>
    public Dot2Data(AttachmentPair ap, Attachment.Transformed dir) : this(agxSWIGPINVOKE.new_Dot2Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir), true) {
    }
    
    public Vec3 getDir() {
      // The Vec3 is built with its ownership argument false, so it is not the owner of the vector
      // it points to.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.Dot2Data_getDir(swigCPtr), false);
      return ret;
    }
  
  }

}
