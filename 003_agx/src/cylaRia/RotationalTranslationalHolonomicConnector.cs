/*
 * Specialises the rotational-translational connector with its own compliance and damping
 * calculation and a violation measure, forwarding each call through a native handle. Unlike its
 * base, it has a finalizer. When the native object is not reference counted, Dispose deletes it
 * directly instead of throwing.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class RotationalTranslationalHolonomicConnector : RotationalTranslationalConnector {
  private HandleRef swigCPtr;

  public RotationalTranslationalHolonomicConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalTranslationalHolonomicConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper is collected without being disposed, this still runs Dispose, so an owned
  /// native object is released.
  /// </summary>
  ~RotationalTranslationalHolonomicConnector() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native object outright; ownership was cleared just above, so a second
          // Dispose cannot delete it again.
          cylaRiaSWIGPINVOKE.delete_RotationalTranslationalHolonomicConnector(swigCPtr);
        }
      }
      // Suppressing finalization after disposal stops the finalizer from running Dispose a second
      // time.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RotationalTranslationalHolonomicConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalTranslationalHolonomicConnector(), true) {
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // This class's own native routine overwrites compliance and damping through the ref
    // parameters, replacing the base connector's calculation.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public override double calculateViolation() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateViolation(swigCPtr);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
