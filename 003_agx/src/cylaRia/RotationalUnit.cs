/*
 * RotationalUnit extends Unit with rotation: inertia, angular velocity damping, delivered torque,
 * RPM, and an axis direction set in local or world coordinates. It also offers static conversions
 * between angular velocity and RPM. Each member passes swigCPtr and its arguments to
 * cylaRiaSWIGPINVOKE. The Vec3 setters and store/restore rethrow any pending native exception
 * after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class RotationalUnit : Unit {
  /// <summary>
  /// Kept separate from the inherited handle because Unit is given the pointer converted by
  /// RotationalUnit_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalUnit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) serialises concurrent Dispose calls on one instance. Together with clearing
  /// swigCMemOwn first, this lets only one of them call unreference.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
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
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper created here owns the new native object, so its Dispose takes the release path.
  /// </summary>
  public RotationalUnit() : this(cylaRiaSWIGPINVOKE.new_RotationalUnit(), true) {
  }

  public virtual double getDeliveredTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getDeliveredTorque(swigCPtr);
    return ret;
  }

  public double getRPM() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getRPM(swigCPtr);
    return ret;
  }

  public void setAngularVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setAngularVelocityDamping(swigCPtr, damping);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero.
  /// </summary>
  public RotationalDimension getRotationalDimension() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.RotationalUnit_getRotationalDimension(swigCPtr);
    RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new RotationalDimension(cPtr, false);
    return ret;
  }

  public virtual void setInertia(double inertia) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setInertia(swigCPtr, inertia);
  }

  public virtual double getInertia() {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_getInertia(swigCPtr);
    return ret;
  }

  public void setLocalDirection(agx.Vec3 dirLocal) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(dirLocal));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDirection(agx.Vec3 dirWorld) {
    cylaRiaSWIGPINVOKE.RotationalUnit_setDirection(swigCPtr, agx.Vec3.getCPtr(dirWorld));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual agx.Vec3 getDirection() {
    // Unlike the pointer getters, this Vec3 wrapper is created with ownership true, so the
    // returned Vec3 owns the native memory behind it.
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.RotationalUnit_getDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// This is static, so it needs no instance or native unit, only the number passed in.
  /// </summary>
  public static double convertAngularVelocityToRPM(double angVel) {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_convertAngularVelocityToRPM(angVel);
    return ret;
  }

  public static double convertRPMtoAngularVelocity(double rpm) {
    double ret = cylaRiaSWIGPINVOKE.RotationalUnit_convertRPMtoAngularVelocity(rpm);
    return ret;
  }

  /// <summary>
  /// This overrides an inherited preUpdate, so calls through a Unit reference reach
  /// RotationalUnit_preUpdate unless a subclass such as Shaft overrides it again.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_preUpdate(swigCPtr, timeStep);
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalUnit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
