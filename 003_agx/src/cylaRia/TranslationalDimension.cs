/*
 * Exposes a native translational dimension to C#. Each accessor forwards to cylaRiaSWIGPINVOKE
 * with the stored pointer, static members need no instance, and Vec3 results come back as new
 * owning wrappers. The Vec3 setters and store/restore check for an exception left pending by the
 * native call and rethrow it in C#.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalDimension : PhysicalDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to PhysicalDimension and keeps the original for the calls below.
  /// cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public TranslationalDimension(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before release, so a second call skips it. A non-referenced owned object
  /// throws MethodAccessException and never reaches SuppressFinalize or base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try 
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          { 
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the newly created native object.
  /// </summary>
  public TranslationalDimension() : this(cylaRiaSWIGPINVOKE.new_TranslationalDimension(), true) {
  }

  /// <summary>
  /// Static, so the name is read without an instance, unlike the overridden getDimensionName below.
  /// </summary>
  public static string getName() {
    string ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getName();
    return ret;
  }

  public override string getDimensionName() {
    string ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getDimensionName(swigCPtr);
    return ret;
  }

  public override void renderDebug() {
    cylaRiaSWIGPINVOKE.TranslationalDimension_renderDebug(swigCPtr);
  }

  /// <summary>
  /// getValue, setValue and the gradient accessors read or write native state directly; this
  /// wrapper caches nothing.
  /// </summary>
  public override double getValue() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getValue(swigCPtr);
    return ret;
  }

  public override void setValue(double value) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_setValue(swigCPtr, value);
  }

  public override double getGradient() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getGradient(swigCPtr);
    return ret;
  }

  public override void setGradient(double value) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_setGradient(swigCPtr, value);
  }

  public override double getSecondGradient() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getSecondGradient(swigCPtr);
    return ret;
  }

  public override double getAttachmentBodyRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getAttachmentBodyRelativeGradient(swigCPtr);
    return ret;
  }

  public override double getOutputLoad() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getOutputLoad(swigCPtr);
    return ret;
  }

  public override double getInputLoad() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getInputLoad(swigCPtr);
    return ret;
  }

  public double getOutputForce() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getOutputForce(swigCPtr);
    return ret;
  }

  public double getInputForce() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getInputForce(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards the load to the native object; nothing is returned or checked.
  /// </summary>
  public override void addLoad(double load) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_addLoad(swigCPtr, load);
  }

  public override double getPowerIn() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getPowerIn(swigCPtr);
    return ret;
  }

  public override double getPowerOut() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getPowerOut(swigCPtr);
    return ret;
  }

  public override double getMassProperty() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getMassProperty(swigCPtr);
    return ret;
  }

  public virtual void setVelocityDamping(double damping) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_setVelocityDamping(swigCPtr, damping);
  }

  /// <summary>
  /// Wraps the returned pointer with ownership true, so each call creates a new wrapper that owns
  /// the native value it was handed.
  /// </summary>
  public virtual agx.Vec3 getDirection() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.TranslationalDimension_getDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the Vec3's native pointer is passed. Any exception the native side left pending is
  /// rethrown here rather than lost.
  /// </summary>
  public void setLocalDirection(agx.Vec3 localDir) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_setLocalDirection(swigCPtr, agx.Vec3.getCPtr(localDir));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalDirection() {
    agx.Vec3 ret = new agx.Vec3(cylaRiaSWIGPINVOKE.TranslationalDimension_getLocalDirection(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Uses the same pending-exception check as setLocalDirection, and the position is passed by
  /// native pointer.
  /// </summary>
  public void setReferencePosition(agx.Vec3 referencePosition) {
    cylaRiaSWIGPINVOKE.TranslationalDimension_setReferencePosition(swigCPtr, agx.Vec3.getCPtr(referencePosition));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static type id, readable without an instance.
  /// </summary>
  public static int getDimensionTypeId() {
    int ret = cylaRiaSWIGPINVOKE.TranslationalDimension_getDimensionTypeId();
    return ret;
  }

  /// <summary>
  /// store and restore return the native success flag, but a pending native exception is thrown
  /// first and takes precedence.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalDimension_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalDimension_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
