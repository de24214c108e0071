/*
 * Wraps a native pair of attachments together with a list of Angle objects and optional
 * CustomData. Unlike the Referenced wrappers, it keeps its own ownership flag, and a finalizer
 * calls Dispose. A plain native object is deleted outright, while a referenced one is
 * unreferenced. Light-data store and restore go through an agxStream.StorageStream and rethrow any
 * pending native exception. The nested CustomData class is a Referenced object whose transform
 * receives the owning pair.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class AttachmentPair : CSBase, IDisposable {
  /// <summary>
  /// Ownership flag kept here because the CSBase base is given false and does not track this
  /// object's native memory.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// A wrapper built with cMemoryOwn false only borrows the native pair, as the one
  /// Constraint.getAttachmentPair returns.
  /// </summary>
  public AttachmentPair(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AttachmentPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose when Dispose was never called; a successful Dispose suppresses it.
  /// </summary>
  ~AttachmentPair() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException exc) {}
          }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Non-referenced path: the native pair is deleted directly, after the flag is cleared so
        // that it is not deleted twice.
        agxSWIGPINVOKE.delete_AttachmentPair(swigCPtr);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The parameterless constructor creates a new native pair that this wrapper owns.
  /// </summary>
  public AttachmentPair() : this(agxSWIGPINVOKE.new_AttachmentPair(), true) {
  }

  public void set(Attachment a1, Attachment a2) {
    agxSWIGPINVOKE.AttachmentPair_set(swigCPtr, Attachment.getCPtr(a1), Attachment.getCPtr(a2));
  }

  public void add(Angle angle) {
    agxSWIGPINVOKE.AttachmentPair_add(swigCPtr, Angle.getCPtr(angle));
  }

  /// <summary>
  /// A zero pointer returned for the index becomes null; any other result is a borrowed Angle.
  /// </summary>
  public Angle getAngle(uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getAngle(swigCPtr, index);
    Angle ret = (cPtr == IntPtr.Zero) ? null : new Angle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The angle list comes back as an opaque wrapper that does not own its native vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t getAngles() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t(agxSWIGPINVOKE.AttachmentPair_getAngles(swigCPtr), false);
    return ret;
  }

  public bool hasAngle(Angle angle) {
    bool ret = agxSWIGPINVOKE.AttachmentPair_hasAngle(swigCPtr, Angle.getCPtr(angle));
    return ret;
  }

  /// <summary>
  /// Uses the nested CustomData.getCPtr, so passing null sends a zero pointer.
  /// </summary>
  public void setCustomData(CustomData customData) {
    agxSWIGPINVOKE.AttachmentPair_setCustomData(swigCPtr, AttachmentPair.CustomData.getCPtr(customData));
  }

  public CustomData getCustomData() {
    IntPtr cPtr = agxSWIGPINVOKE.AttachmentPair_getCustomData(swigCPtr);
    // Borrowed wrapper, or null when the native side returns a zero pointer.
    CustomData ret = (cPtr == IntPtr.Zero) ? null : new CustomData(cPtr, false);
    return ret;
  }

  public bool valid() {
    bool ret = agxSWIGPINVOKE.AttachmentPair_valid(swigCPtr);
    return ret;
  }

  public virtual void transform() {
    agxSWIGPINVOKE.AttachmentPair_transform(swigCPtr);
  }

  public virtual bool rebind() {
    bool ret = agxSWIGPINVOKE.AttachmentPair_rebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SEPARATION, index 0, is the only entry get accepts; NUM_ELEMENTS is 1.
  /// </summary>
  public enum Transformed {
    SEPARATION = 0,
    NUM_ELEMENTS = 1
  }

  public Vec3 get(Transformed entry) {
    // Not owned by the returned Vec3, as with Attachment.get.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.AttachmentPair_get(swigCPtr, (int)entry), false);
    return ret;
  }

  /// <summary>
  /// Any exception raised by the native storeLightData is rethrown here after the call.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.AttachmentPair_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.AttachmentPair_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Referenced data attached to a pair; it keeps its own pointer alongside the upcast one held by
  /// Referenced.
  /// </summary>
  public class CustomData : Referenced {
    private HandleRef swigCPtr;

    public CustomData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AttachmentPair_CustomData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(CustomData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same disposal rules as the outer Referenced wrappers: unreference when referenced, otherwise
    /// throw without deleting.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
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
    /// Sends the pair's pointer with this object's pointer, then rethrows any pending native
    /// exception.
    /// </summary>
    public virtual void transform(AttachmentPair attachmentPair) {
      agxSWIGPINVOKE.AttachmentPair_CustomData_transform(swigCPtr, AttachmentPair.getCPtr(attachmentPair));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
