/*
 * Wraps a native range described by three doubles: a start distance, an end distance and a count
 * of nodes per unit distance. set writes all three at once, and the single setters change one
 * value each. isActive and reverse are answered on the native side. A publicly constructed
 * instance owns its native object, which Dispose deletes once under a lock.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class HighResolutionRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HighResolutionRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HighResolutionRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HighResolutionRange() {
    Dispose();
  }

  /// <summary>
  /// The lock plus zeroing the handle means that the finalizer and an explicit call together delete
  /// the native object at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_HighResolutionRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HighResolutionRange() : this(agxWireDotNetPINVOKE.new_HighResolutionRange(), true) {
  }

  /// <summary>
  /// Nothing is checked in managed code: any values, including negative distances or a start beyond
  /// the end, reach native code unchanged.
  /// </summary>
  public void set(double startDistance, double endDistance, double nodesPerUnitDistance) {
    agxWireDotNetPINVOKE.HighResolutionRange_set(swigCPtr, startDistance, endDistance, nodesPerUnitDistance);
  }

  /// <summary>
  /// Whether the range counts as active is decided natively from the stored values.
  /// </summary>
  public bool isActive() {
    bool ret = agxWireDotNetPINVOKE.HighResolutionRange_isActive(swigCPtr);
    return ret;
  }

  public double getStartDistance() {
    double ret = agxWireDotNetPINVOKE.HighResolutionRange_getStartDistance(swigCPtr);
    return ret;
  }

  public double getEndDistance() {
    double ret = agxWireDotNetPINVOKE.HighResolutionRange_getEndDistance(swigCPtr);
    return ret;
  }

  public double getNodesPerUnitDistance() {
    double ret = agxWireDotNetPINVOKE.HighResolutionRange_getNodesPerUnitDistance(swigCPtr);
    return ret;
  }

  public void setStartDistance(double startDistance) {
    agxWireDotNetPINVOKE.HighResolutionRange_setStartDistance(swigCPtr, startDistance);
  }

  public void setEndDistance(double endDistance) {
    agxWireDotNetPINVOKE.HighResolutionRange_setEndDistance(swigCPtr, endDistance);
  }

  public void setNodesPerUnitDistance(double nodesPerUnitDistance) {
    agxWireDotNetPINVOKE.HighResolutionRange_setNodesPerUnitDistance(swigCPtr, nodesPerUnitDistance);
  }

  public void reverse() {
    agxWireDotNetPINVOKE.HighResolutionRange_reverse(swigCPtr);
  }

}

}
