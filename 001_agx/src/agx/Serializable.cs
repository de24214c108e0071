/*
 * Root wrapper holding a native handle together with the ownership flag that derived wrappers
 * share. Instance calls pass the handle to telvaVoPINVOKE. Dispose deletes the native object only
 * when owned, and otherwise just zeroes the handle.
 */
namespace agx {

public class Serializable : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived Dispose methods can clear it before calling down. Once it is false, this
  /// class never deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal Serializable(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Serializable obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Serializable() {
    Dispose();
  }

  /// <summary>
  /// Virtual, so a derived Dispose runs first and then calls here. SuppressFinalize runs even when
  /// the handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Serializable(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public void setFinished() {
    telvaVoPINVOKE.Serializable_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = telvaVoPINVOKE.Serializable_isFinished(swigCPtr);
    return ret;
  }

  public Uuid getUuid() {
    // The returned Uuid wrapper is marked as owning its pointer.
    Uuid ret = new Uuid(telvaVoPINVOKE.Serializable_getUuid(swigCPtr), true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    telvaVoPINVOKE.Serializable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = telvaVoPINVOKE.Serializable_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    telvaVoPINVOKE.Serializable_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = telvaVoPINVOKE.Serializable_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static, so it passes no instance handle, unlike getEnableUuidGeneration, which reads through
  /// this object's handle.
  /// </summary>
  public static void setEnableUuidGeneration(bool flag) {
    telvaVoPINVOKE.Serializable_setEnableUuidGeneration(flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = telvaVoPINVOKE.Serializable_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
