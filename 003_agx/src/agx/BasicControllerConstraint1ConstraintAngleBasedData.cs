using System;
using System.Runtime.InteropServices;

namespace agx {

  public class BasicControllerConstraint1ConstraintAngleBasedData : ElementaryConstraint1 {
    private HandleRef swigCPtr;

    public BasicControllerConstraint1ConstraintAngleBasedData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BasicControllerConstraint1ConstraintAngleBasedData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BasicControllerConstraint1ConstraintAngleBasedData() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_BasicControllerConstraint1ConstraintAngleBasedData(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// A null pair reaches native code as a zero pointer through AttachmentPair.getCPtr, and no
    /// pending native exception is checked after this call.
    /// </summary>
    public override void setAttachmentPair(AttachmentPair ap) {
      agxSWIGPINVOKE.BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    }
  }

}
