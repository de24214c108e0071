/*
 * Wraps a native serializable object and forwards its finished flag, Uuid, index and serialization
 * switches to agxSWIGPINVOKE through the stored handle. Dispose releases the native object at most
 * once, through unreference or delete_Serializable, and the finalizer calls the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class Serializable : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Serializable(IntPtr cPtr, bool cMemoryOwn) : base (false) { 
    swigCMemOwn = cMemoryOwn; 
    swigCPtr = new HandleRef(this, cPtr); 
  }

  public static HandleRef getCPtr(Serializable obj) { 
    return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~Serializable() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Reference-counted objects go through unreference; any other object is deleted only when
      // this wrapper owns a non-zero pointer.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) 
          {
          }
        }
        
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Serializable(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void setFinished() {
    agxSWIGPINVOKE.Serializable_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.Serializable_isFinished(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // Each call returns a new Uuid wrapper marked as owning its native pointer, so disposing it
    // releases that pointer.
    Uuid ret = new Uuid(agxSWIGPINVOKE.Serializable_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.Serializable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    // Rethrows an error the native setter recorded.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Serializable_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.Serializable_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.Serializable_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static and given no object pointer, so it cannot target one instance, unlike
  /// getEnableUuidGeneration, which reads through this object's pointer.
  /// </summary>
  public static void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.Serializable_setEnableUuidGeneration(flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.Serializable_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
