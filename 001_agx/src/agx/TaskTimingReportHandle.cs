/*
 * Wraps a native timing-report object that takes wall time, compute cost and overhead figures and
 * exposes the resulting statistics records. The public constructor creates and owns the native
 * object, and the finalizer and Dispose delete it once, guarded by the ownership flag. The three
 * getters return non-owning wrappers over native records, or null when the native side returns a
 * zero pointer.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TaskTimingReportHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TaskTimingReportHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskTimingReportHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose from the finalizer so an owned native object is still deleted if the caller never
  /// disposes it.
  /// </summary>
  ~TaskTimingReportHandle() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps the finalizer and a user call from deleting twice; clearing the flag before the
  /// delete and zeroing the handle afterwards make any later call a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_TaskTimingReportHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// owner is passed through as a raw pointer, and a null statistics argument reaches native code
  /// as a zero pointer via getCPtr.
  /// </summary>
  public TaskTimingReportHandle(IntPtr owner, Statistics statistics) : this(telvaVoPINVOKE.new_TaskTimingReportHandle(owner, Statistics.getCPtr(statistics)), true) {
  }

  public void report(double wallTime, double computeCost, double overhead) {
    telvaVoPINVOKE.TaskTimingReportHandle_report(swigCPtr, wallTime, computeCost, overhead);
  }

  public void reportWallAndOverhead(double wallTime, double overhead, IntPtr context) {
    telvaVoPINVOKE.TaskTimingReportHandle_reportWallAndOverhead__SWIG_0(swigCPtr, wallTime, overhead, context);
  }

  public void reportWallAndOverhead(double wallTime, double overhead) {
    telvaVoPINVOKE.TaskTimingReportHandle_reportWallAndOverhead__SWIG_1(swigCPtr, wallTime, overhead);
  }

  public void reportCostAndAdditionalOverhead(double computeCost, double additionalOverhead) {
    telvaVoPINVOKE.TaskTimingReportHandle_reportCostAndAdditionalOverhead(swigCPtr, computeCost, additionalOverhead);
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getWallTime() {
    IntPtr cPtr = telvaVoPINVOKE.TaskTimingReportHandle_getWallTime(swigCPtr);
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getOverhead() {
    IntPtr cPtr = telvaVoPINVOKE.TaskTimingReportHandle_getOverhead(swigCPtr);
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_agx__Statistics__DataT_double_t getComputeCost() {
    IntPtr cPtr = telvaVoPINVOKE.TaskTimingReportHandle_getComputeCost(swigCPtr);
    SWIGTYPE_p_agx__Statistics__DataT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Statistics__DataT_double_t(cPtr, false);
    return ret;
  }

}

}
