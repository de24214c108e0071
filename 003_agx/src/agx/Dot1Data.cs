/*
 * Wraps a native object that is built empty or from an attachment pair and two transformed
 * directions, and reads back both directions as Vec3. The constructor gives the upcast pointer to
 * the base wrapper and keeps the original pointer for its own calls. Dispose clears the ownership
 * flag before it releases anything, so a second call, such as one from the finalizer, does
 * nothing.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  
  public class Dot1Data : ElementaryConstraintData {
    /// <summary>
    /// This is the pointer as this type sees it. The HandleRef keeps this wrapper reachable for the
    /// length of each native call that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    
    public Dot1Data(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Dot1Data_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// A null wrapper maps to a zero pointer, so native calls can be given null.
    /// </summary>
    public static HandleRef getCPtr(Dot1Data obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    ~Dot1Data() {
      Dispose();
    }
    
    public override void Dispose() {
      lock(this) {
        // Reference-counted native objects are released through unreference. Other owned objects
        // are deleted directly.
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
          agxSWIGPINVOKE.delete_Dot1Data(swigCPtr);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    
    /// <summary>
    /// Passing true makes this wrapper the owner that later releases the new native object.
    /// </summary>
    public Dot1Data() : this(agxSWIGPINVOKE.new_Dot1Data__SWIG_0(), true) {
    }
    
    /// <summary>
    /// Both enum values cross to native code as their int values.
    /// </summary>
    public Dot1Data(AttachmentPair ap, Attachment.Transformed dir1, Attachment.Transformed dir2) : this(agxSWIGPINVOKE.new_Dot1Data__SWIG_1(AttachmentPair.getCPtr(ap), (int)dir1, (int)dir2), true) {
    }
    
    public Vec3 getDir1() {
      // The Vec3 is built with its ownership argument false, unlike the owned momentum results
      // elsewhere.
      Vec3 ret = new Vec3(agxSWIGPINVOKE.Dot1Data_getDir1(swigCPtr), false);
      return ret;
    }
    
    public Vec3 getDir2() {
      Vec3 ret = new Vec3(agxSWIGPINVOKE.Dot1Data_getDir2(swigCPtr), false);
      return ret;
    }
  
  }

}
