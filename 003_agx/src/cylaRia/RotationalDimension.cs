/*
 * Wraps a native rotational dimension object for managed callers. Every getter, setter and
 * operation passes the stored native handle to a matching native entry point and returns its
 * result unchanged. The constructor hands an upcast pointer to the base wrapper and keeps the
 * exact pointer here, so calls made by this class and by the base each use the pointer for their
 * own type. Dispose gives up the native object by dropping a reference. The static members need no
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class RotationalDimension : PhysicalDimension {
  /// <summary>
  /// Native pointer of this exact type; the base wrapper holds a separately upcast pointer to the
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  public RotationalDimension(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native call given it receives a null pointer instead
  /// of the caller hitting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(RotationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls from both seeing the ownership flag set and
    // releasing the native object twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release, so a later Dispose skips this branch.
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is caught and ignored, so
            // disposal goes on to the base class.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Ownership is cleared before this throws, so a repeated Dispose does not throw again;
          // the finalizer suppression and base Dispose below do not run on this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native object and passes true, so this wrapper owns it and Dispose will
  /// release it.
  /// </summary>
  public RotationalDimension() : this(cylaRiaSWIGPINVOKE.new_RotationalDimension(), true) {
  }

  /// <summary>
  /// Static and marked new, hiding the base class's static member of the same name; it needs no
  /// instance.
  /// </summary>
  new public static string getName() {
    string ret = cylaRiaSWIGPINVOKE.RotationalDimension_getName();
    return ret;
  }

  public override string getDimensionName() {
    string ret = cylaRiaSWIGPINVOKE.RotationalDimension_getDimensionName(swigCPtr);
    return ret;
  }

  public override void renderDebug() {
    cylaRiaSWIGPINVOKE.RotationalDimension_renderDebug(swigCPtr);
  }

  public override double getValue() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getValue(swigCPtr);
    return ret;
  }

  public override void setValue(double value) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setValue(swigCPtr, value);
  }

  public override double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getGradient(swigCPtr);
    return ret;
  }

  public override void setGradient(double value) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setGradient(swigCPtr, value);
  }

  public override double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getSecondGradient(swigCPtr);
    return ret;
  }

  public override double getAttachmentBodyRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getAttachmentBodyRelativeGradient(swigCPtr);
    return ret;
  }

  public override double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getOutputLoad(swigCPtr);
    return ret;
  }

  public double getOutputTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getOutputTorque(swigCPtr);
    return ret;
  }

  public double getInputTorque() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getInputTorque(swigCPtr);
    return ret;
  }

  public override void addLoad(double load) {
    cylaRiaSWIGPINVOKE.RotationalDimension_addLoad(swigCPtr, load);
  }

  public override double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getPowerIn(swigCPtr);
    return ret;
  }

  public override double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getPowerOut(swigCPtr);
    return ret;
  }

  public override double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getMassProperty(swigCPtr);
    return ret;
  }

  public virtual double getInertia() {
    double ret = cylaRiaSWIGPINVOKE.RotationalDimension_getInertia(swigCPtr);
    return ret;
  }

  public virtual bool setInertia(double value) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_setInertia(swigCPtr, value);
    return ret;
  }

  public virtual void setAngularVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setAngularVelocityDamping(swigCPtr, damping);
  }

  public virtual agx.Vec3 getDirection() {
    // The returned Vec3 wrapper is built with its ownership flag set to true, so it manages the
    // native vector handed back by this call.
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.RotationalDimension_getDirection(swigCPtr), true);
    return ret;
  }

  public void setLocalDirection(agx.Vec3 localDir) {
    cylaRiaSWIGPINVOKE.RotationalDimension_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(localDir));
    // Any error the native call recorded while running is rethrown here as a managed exception.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.RotationalDimension_getLocalDirection(swigCPtr), true);
    return ret;
  }

  new public static int getDimensionTypeId() {
    int ret = cylaRiaSWIGPINVOKE.RotationalDimension_getDimensionTypeId();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    // The pending-exception check runs before the bool result is returned, so a native error
    // surfaces as an exception rather than a return value.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
