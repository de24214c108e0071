/*
 * Wraps a native ElementaryConstraint3ElementaryConstraintData object, exposes its data and
 * forwards attachment-pair changes to this type's own native entry point.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3ElementaryConstraintData : ElementaryConstraint3 {
  private HandleRef swigCPtr;

  internal ElementaryConstraint3ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryConstraint3ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryConstraint3ElementaryConstraintData() {
    Dispose();
  }

  /// <summary>
  /// Releases this level's native object first, then calls base.Dispose so ElementaryConstraint3
  /// can handle its own pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_ElementaryConstraint3ElementaryConstraintData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The data is wrapped with ownership false, so disposing the returned object never deletes the
  /// native data.
  /// </summary>
  public ElementaryConstraintData getData() {
    ElementaryConstraintData ret = new ElementaryConstraintData(telvaVoPINVOKE.ElementaryConstraint3ElementaryConstraintData_getData__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the base method so the call reaches native code through this level's pointer and its
  /// own entry point instead of the upcast one.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    telvaVoPINVOKE.ElementaryConstraint3ElementaryConstraintData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
  }

}

}
