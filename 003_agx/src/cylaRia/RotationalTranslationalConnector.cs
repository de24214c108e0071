/*
 * Exposes a native connector's shaft radius, shaft angle, rod position, per-step update and solver
 * parameters, forwarding each call through its own native handle. It follows the same wrapper
 * pattern as the other classes: the base gets an upcast pointer and this class keeps the exact
 * one. Dispose either drops a reference or, when the object is not reference counted, clears
 * ownership and throws instead of destroying it.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class RotationalTranslationalConnector : Connector {
  private HandleRef swigCPtr;

  public RotationalTranslationalConnector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalTranslationalConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking makes the check-and-clear of the ownership flag atomic, so the native release
    // happens at most once.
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public RotationalTranslationalConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalTranslationalConnector(), true) {
  }

  /// <summary>
  /// The time step goes to the native update unchanged, and the bool it returns is passed straight
  /// back.
  /// </summary>
  public override bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_postUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native routine writes compliance and damping back through the ref parameters; its
    // integer result is cast straight to the enum with no range check.
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    return ret;
  }

  public void setShaftRadius(double minRadius) {
    cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_setShaftRadius(swigCPtr, minRadius);
  }

  public virtual double getShaftRadius() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getShaftRadius(swigCPtr);
    return ret;
  }

  public double getShaftAngle() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getShaftAngle(swigCPtr);
    return ret;
  }

  public double getRodPosition() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getRodPosition(swigCPtr);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // A native error recorded during storing is rethrown before the result is returned; restore
    // does the same.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
