/*
 * Wraps a native attachment-pair object behind a HandleRef so managed code can set two
 * attachments, register and query angles, read a transformed vector, and store or restore light
 * data. Each method passes the stored handle to a telvaVoPINVOKE entry point. The public
 * constructor creates an object that owns its native memory, while getters wrap returned pointers
 * with ownership false. Dispose releases the native object at most once and then clears the
 * handle, so later calls pass a zero handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class AttachmentPair : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the GC keeps the wrapper alive for the length of a
  /// native call; it becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete so
  /// that a second Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal AttachmentPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AttachmentPair obj) {
    // A null wrapper maps to a zero handle, so passing null to any native method sends a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AttachmentPair() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero-handle check together mean that repeated Dispose calls, or a Dispose
    // racing the finalizer, free the native object at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_AttachmentPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AttachmentPair() : this(telvaVoPINVOKE.new_AttachmentPair(), true) {
  }

  public void set(Attachment a1, Attachment a2) {
    telvaVoPINVOKE.AttachmentPair_set(swigCPtr, Attachment.getCPtr(a1), Attachment.getCPtr(a2));
  }

  public void add(Angle angle) {
    telvaVoPINVOKE.AttachmentPair_add(swigCPtr, Angle.getCPtr(angle));
  }

  public Angle getAngle(ulong index) {
    IntPtr cPtr = telvaVoPINVOKE.AttachmentPair_getAngle(swigCPtr, index);
    // A zero pointer becomes null. Any other pointer becomes a non-owning Angle, so disposing it
    // leaves the native angle in place.
    Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t getAngles() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t(telvaVoPINVOKE.AttachmentPair_getAngles(swigCPtr), false);
    return ret;
  }

  public bool hasAngle(Angle angle) {
    bool ret = telvaVoPINVOKE.AttachmentPair_hasAngle(swigCPtr, Angle.getCPtr(angle));
    return ret;
  }

  public void setCustomData(SWIGTYPE_p_agx__AttachmentPair__CustomData customData) {
    telvaVoPINVOKE.AttachmentPair_setCustomData(swigCPtr, SWIGTYPE_p_agx__AttachmentPair__CustomData.getCPtr(customData));
  }

  public SWIGTYPE_p_agx__AttachmentPair__CustomData getCustomData() {
    IntPtr cPtr = telvaVoPINVOKE.AttachmentPair_getCustomData(swigCPtr);
    SWIGTYPE_p_agx__AttachmentPair__CustomData ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__AttachmentPair__CustomData(cPtr, false);
    return ret;
  }

  public bool valid() {
    bool ret = telvaVoPINVOKE.AttachmentPair_valid(swigCPtr);
    return ret;
  }

  public virtual void transform() {
    telvaVoPINVOKE.AttachmentPair_transform(swigCPtr);
  }

  public virtual bool rebind() {
    bool ret = telvaVoPINVOKE.AttachmentPair_rebind(swigCPtr);
    return ret;
  }

  public Vec3 get(Transformed entry) {
    // The enum is passed as its int value, so SEPARATION is sent as 0. The returned Vec3 does not
    // own its native memory.
    Vec3 ret = new Vec3(telvaVoPINVOKE.AttachmentPair_get(swigCPtr, (int)entry), false);
    return ret;
  }

  public virtual void storeLightData(StorageStream str) {
    telvaVoPINVOKE.AttachmentPair_storeLightData(swigCPtr, StorageStream.getCPtr(str));
    // A native exception raised during the call is recorded as pending and rethrown here as a
    // managed exception once the call returns.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(StorageStream str) {
    telvaVoPINVOKE.AttachmentPair_restoreLightData(swigCPtr, StorageStream.getCPtr(str));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum Transformed {
    SEPARATION,
    NUM_ELEMENTS
  }

}

}
