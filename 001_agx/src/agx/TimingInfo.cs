/*
 * Holds two native double fields, current and accumulated, on an owned native object; each
 * property access reads or writes the native value directly, with nothing cached in C#.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TimingInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TimingInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimingInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimingInfo() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle zeroed after, so a
  /// second call from the finalizer finds a zero handle and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_TimingInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double current {
    set {
      telvaVoPINVOKE.TimingInfo_current_set(swigCPtr, value);
    } 
    get {
      double ret = telvaVoPINVOKE.TimingInfo_current_get(swigCPtr);
      return ret;
    } 
  }

  public double accumulated {
    set {
      telvaVoPINVOKE.TimingInfo_accumulated_set(swigCPtr, value);
    } 
    get {
      double ret = telvaVoPINVOKE.TimingInfo_accumulated_get(swigCPtr);
      return ret;
    } 
  }

  public TimingInfo() : this(telvaVoPINVOKE.new_TimingInfo(), true) {
  }
}

}
