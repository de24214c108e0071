/*
 * A managed handle to a native observer frame. The constructor passes the upcast pointer and the
 * ownership flag to the Referenced base, whose swigCMemOwn Dispose then reads. Each setter or
 * getter forwards one agxSWIGPINVOKE call on swigCPtr; setLocalTransform also rethrows any native
 * error.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ObserverFrame : Referenced {
  private HandleRef swigCPtr;

  public ObserverFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ObserverFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObserverFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ObserverFrame(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native frame and takes ownership, so Dispose releases it.
  /// </summary>
  public ObserverFrame() : this(agxSWIGPINVOKE.new_ObserverFrame__SWIG_0(), true) {
  }

  public void setParentFrame(Frame frame) {
    // A null frame is passed as a zero pointer through getCPtr.
    agxSWIGPINVOKE.ObserverFrame_setParentFrame(swigCPtr, Frame.getCPtr(frame));
  }

  public void setLocalTransform(AffineMatrix4x4 matrix) {
    agxSWIGPINVOKE.ObserverFrame_setLocalTransform(swigCPtr, AffineMatrix4x4.getCPtr(matrix));
    // Errors raised on the native side surface only through this pending check.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.ObserverFrame_getFrame__SWIG_0(swigCPtr);
    // A zero pointer comes back as null. Otherwise the Frame is wrapped without ownership, so
    // disposing it leaves the native frame alone.
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.ObserverFrame_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.ObserverFrame_getEnable(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // Unlike getFrame, the Uuid is created owning the returned pointer.
    Uuid ret = new Uuid(agxSWIGPINVOKE.ObserverFrame_getUuid(swigCPtr), true);
    return ret;
  }
}

}
