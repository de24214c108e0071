/*
 * Wraps a native Unit subtype that acts along a direction. It exposes the delivered force, its
 * translational dimension, velocity damping, mass, and a direction set in the local or the world
 * frame. It also has a per-step preUpdate and store and restore. RigidBodyTranslationalAttachment
 * derives from it and passes its own upcast pointer through this class to Unit.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalUnit : Unit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Unit gets the upcast pointer; this class keeps the original.
  /// </summary>
  public TranslationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Ownership is cleared before unreferencing or throwing, so repeated Dispose calls do no
    // second native release.
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates and owns a new native unit.
  /// </summary>
  public TranslationalUnit() : this(cylaRiaSWIGPINVOKE.new_TranslationalUnit(), true) {
  }

  /// <summary>
  /// Virtual so that managed subclasses can override it; the call itself always goes to the
  /// TranslationalUnit native function.
  /// </summary>
  public virtual double getDeliveredForce() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalUnit_getDeliveredForce(swigCPtr);
    return ret;
  }

  public TranslationalDimension getTranslationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.TranslationalUnit_getTranslationalDimension(swigCPtr);
    // A zero pointer yields null; otherwise the dimension is wrapped without ownership.
    TranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new TranslationalDimension(cPtr, false);
    return ret;
  }

  public void setVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setVelocityDamping(swigCPtr, damping);
  }

  public void setMass(double mass) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setMass(swigCPtr, mass);
  }

  /// <summary>
  /// Takes the direction in the local frame; setDirection below takes it in world coordinates. Both
  /// check for a pending native error.
  /// </summary>
  public void setLocalDirection(agx.Vec3 dirLocal) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(dirLocal));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDirection(agx.Vec3 dirWorld) {
    cylaRiaSWIGPINVOKE.TranslationalUnit_setDirection(swigCPtr, agx.Vec3.getCPtr(dirWorld));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.Vec3 getDirection() {
    // Wrapped with cMemoryOwn true, so the returned agx.Vec3 owns its native object, unlike the
    // non-owning results of the other getters.
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.TranslationalUnit_getDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Forwards the step size unchanged and returns the native result. No pending-exception check is
  /// made.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
