/*
 * Wraps one native unsigned counter entry and tracks whether it owns it. The public constructor
 * creates an owned native object tied to a StatisticsData parent and an id, while wrappers built
 * from existing pointers may be non-owning. All reads and updates forward the handle to
 * agxSDKSWIGPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

public class UInt32StatisticsListenerData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UInt32StatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UInt32StatisticsListenerData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object is deleted even without an
  /// explicit call.
  /// </summary>
  ~UInt32StatisticsListenerData() {
    Dispose();
  }

  /// <summary>
  /// Under a lock, it deletes the native object only when it is owned, clearing the flag first. The
  /// zeroed handle then turns later calls into no-ops, so a repeat call cannot delete twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_UInt32StatisticsListenerData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The id is sent as UTF-8 bytes; an error that native code records during construction is
  /// rethrown here as a managed exception.
  /// </summary>
  public UInt32StatisticsListenerData(StatisticsData parent, string id) : this(agxSDKSWIGPINVOKE.new_UInt32StatisticsListenerData(StatisticsData.getCPtr(parent), agx.agxSWIG.StringToUtf8Bytes(id)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTime() {
    double ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getTime(swigCPtr);
    return ret;
  }

  public ulong getGeometry1() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getGeometry1(swigCPtr);
    return ret;
  }

  public ulong getGeometry2() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getGeometry2(swigCPtr);
    return ret;
  }

  public ulong getBody1() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getBody1(swigCPtr);
    return ret;
  }

  public ulong getBody2() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getBody2(swigCPtr);
    return ret;
  }

  public uint get() {
    uint ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_get(swigCPtr);
    return ret;
  }

  public void inc() {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_inc(swigCPtr);
  }

  public void set(uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_set__SWIG_0(swigCPtr, val);
  }

  public void set(double time, uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
  }

  /// <summary>
  /// Two reset overloads, one passing a value and one passing none; both act on the native entry in
  /// place.
  /// </summary>
  public void reset(uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_reset__SWIG_0(swigCPtr, val);
  }

  public void reset() {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_reset__SWIG_1(swigCPtr);
  }

}

}
