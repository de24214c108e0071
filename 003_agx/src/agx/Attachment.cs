/*
 * Wraps a native attachment built from a relative Frame. Each call passes the stored native
 * pointer through agxSWIGPINVOKE, and a few calls check for an exception left pending on the
 * native side. The enum Transformed picks which Vec3 get and getLocal return. Distance and speed
 * queries take a second Attachment, which reaches the native side as its pointer, or as zero when
 * it is null.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Attachment : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and swigCPtr keeps the original for this class's
  /// own native calls.
  /// </summary>
  public Attachment(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Attachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Attachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // An AccessViolationException from unreference is caught and ignored, so Dispose
              // still goes on to SuppressFinalize and base.Dispose.
              unreference();
            } catch (System.AccessViolationException exc) {}
          }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Static: N, U and V reach the native side as pointers, and any exception recorded during the
  /// native call is rethrown here as a .NET exception.
  /// </summary>
  public static void createAttachmentBase(Vec3 N, Vec3 U, Vec3 V) {
    agxSWIGPINVOKE.Attachment_createAttachmentBase__SWIG_0(Vec3.getCPtr(N), Vec3.getCPtr(U), Vec3.getCPtr(V));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the Vec3 overload, but for single-precision Vec3f arguments.
  /// </summary>
  public static void createAttachmentBase(Vec3f N, Vec3f U, Vec3f V) {
    agxSWIGPINVOKE.Attachment_createAttachmentBase__SWIG_1(Vec3f.getCPtr(N), Vec3f.getCPtr(U), Vec3f.getCPtr(V));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Attachment(Frame relFrame) : this(agxSWIGPINVOKE.new_Attachment(Frame.getCPtr(relFrame)), true) {
  }

  public virtual void transform() {
    agxSWIGPINVOKE.Attachment_transform(swigCPtr);
  }

  public virtual bool objectDeleted() {
    bool ret = agxSWIGPINVOKE.Attachment_objectDeleted(swigCPtr);
    return ret;
  }

  public virtual bool valid() {
    bool ret = agxSWIGPINVOKE.Attachment_valid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Indices for get and getLocal: U, V and N are 0 to 2, ANCHOR_POS is 3, CM_TO_ANCHOR_POS is 4,
  /// and NUM_ELEMENTS is the count, 5.
  /// </summary>
  public enum Transformed {
    U = 0,
    V = 1,
    N = 2,
    ANCHOR_POS = 3,
    CM_TO_ANCHOR_POS = 4,
    NUM_ELEMENTS = 5
  }

  public Vec3 get(Transformed entry) {
    // The result is wrapped with ownership false, so disposing it releases no native memory.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Attachment_get(swigCPtr, (int)entry), false);
    return ret;
  }

  public Vec3 getLocal(Transformed entry) {
    // Unlike get, the result owns its native Vec3, which is released when it is disposed.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Attachment_getLocal(swigCPtr, (int)entry), true);
    return ret;
  }

  public void setFrame(Frame frame) {
    agxSWIGPINVOKE.Attachment_setFrame(swigCPtr, Frame.getCPtr(frame));
  }

  public Frame getFrame() {
    IntPtr cPtr = agxSWIGPINVOKE.Attachment_getFrame(swigCPtr);
    // A zero pointer becomes null; otherwise the Frame is borrowed and does not own the native
    // frame.
    Frame ret = (cPtr == IntPtr.Zero) ? null : new Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A null other is sent to the native side as a zero pointer.
  /// </summary>
  public virtual double getDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_getDistance(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public virtual double getLinearDistance(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_getLinearDistance(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public virtual double getLinearSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_getLinearSpeed(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public virtual double getAngularSpeed(Attachment other) {
    double ret = agxSWIGPINVOKE.Attachment_getAngularSpeed(swigCPtr, Attachment.getCPtr(other));
    return ret;
  }

  public virtual Vec3 getLinearVelocity() {
    // The returned Vec3 owns its native memory, as with getLocal.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Attachment_getLinearVelocity(swigCPtr), true);
    return ret;
  }

  public virtual Vec3 getAngularVelocity() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.Attachment_getAngularVelocity(swigCPtr), true);
    return ret;
  }

}

}
