/*
 * Holds the outcome of initializing a deformable 1D model: a target error, a maximum error and
 * whether initialization succeeded, each read from a native object. Unlike the factories, it
 * tracks ownership itself and can delete its native object directly when that object is not
 * reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class Deformable1DInitializationReport : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Deformable1DInitializationReport(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCPtr = new HandleRef(this, cPtr);
    swigCMemOwn = cMemoryOwn;
  }

  public static HandleRef getCPtr(Deformable1DInitializationReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs Dispose, so a report that was never disposed is still released; Dispose
  /// then suppresses further finalization.
  /// </summary>
  ~Deformable1DInitializationReport() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        // Non-referenced objects owned by this wrapper are deleted outright and only once, because
        // the flag is cleared first.
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_Deformable1DInitializationReport(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Deformable1DInitializationReport(double targetError, double maxError) : this(agxModelSWIGPINVOKE.new_Deformable1DInitializationReport(targetError, maxError), true) {
  }

  public bool successful() {
    bool ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_successful(swigCPtr);
    return ret;
  }

  public double getTargetError() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getTargetError(swigCPtr);
    return ret;
  }

  public double getMaximumError() {
    double ret = agxModelSWIGPINVOKE.Deformable1DInitializationReport_getMaximumError(swigCPtr);
    return ret;
  }

}

}
