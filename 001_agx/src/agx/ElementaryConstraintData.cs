/*
 * Wraps a native object built from an AttachmentPair and exposes its attachments, separation and
 * anchor positions through wrappers created with ownership argument false. Both public
 * constructors own the native object, and Dispose or the finalizer deletes it once.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ElementaryConstraintData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryConstraintData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ElementaryConstraintData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ElementaryConstraintData() : this(telvaVoPINVOKE.new_ElementaryConstraintData__SWIG_0(), true) {
  }

  /// <summary>
  /// A null pair is passed as a zero handle, both here and in set.
  /// </summary>
  public ElementaryConstraintData(AttachmentPair ap) : this(telvaVoPINVOKE.new_ElementaryConstraintData__SWIG_1(AttachmentPair.getCPtr(ap)), true) {
  }

  public void set(AttachmentPair ap) {
    telvaVoPINVOKE.ElementaryConstraintData_set(swigCPtr, AttachmentPair.getCPtr(ap));
  }

  public AttachmentPair getAttachmentPair() {
	IntPtr cPtr = telvaVoPINVOKE.ElementaryConstraintData_getAttachmentPair(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
  }

  /// <summary>
  /// Returns null for a zero native pointer, as getAttachmentPair does. The index is forwarded to
  /// native code without a range check in this class.
  /// </summary>
  public Attachment getAttachment(ulong index) {
	IntPtr cPtr = telvaVoPINVOKE.ElementaryConstraintData_getAttachment(swigCPtr, index);
	return (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
  }

  public Vec3 getSeparation() {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ElementaryConstraintData_getSeparation(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The Vec3 getters wrap the result without a zero check, so they always return a non-null
  /// wrapper.
  /// </summary>
  public Vec3 getCmToAnchorPosition(ulong index) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ElementaryConstraintData_getCmToAnchorPosition(swigCPtr, index), false);
    return ret;
  }

  public Vec3 getWorldToAnchorPosition(ulong index) {
    Vec3 ret = new Vec3(telvaVoPINVOKE.ElementaryConstraintData_getWorldToAnchorPosition(swigCPtr, index), false);
    return ret;
  }
}

}
