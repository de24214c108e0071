/*
 * Wraps a native semantics object for constraint-forces data, giving get and set access to the
 * name, the type, per-body forces and torques, and the numbered motor, lock, range, angle, speed
 * and violation values. Every method forwards swigCPtr to the matching agxSWIGPINVOKE function.
 * Strings cross as UTF-8 and doubles by value, and Vec3 results come back as non-owning wrappers.
 * Whether Dispose releases the native object depends on swigCMemOwn, which the constructor sets.
 * ConstraintForcesPtr.__deref__ creates instances of this class with ownership false.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
/// <summary>
/// Implements IDisposable and derives from CSBase, whose constructor is given false.
/// </summary>
public class ConstraintForcesSemantics : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read or clear ownership; when it is false, Dispose leaves the
  /// native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is not validated; a zero pointer is stored as is and passed to every native call.
  /// </summary>
  public ConstraintForcesSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called explicitly.
  /// </summary>
  ~ConstraintForcesSemantics() {
    Dispose();
  }

  /// <summary>
  /// Declared new and virtual, so it hides CSBase.Dispose and lets subclasses override it. The lock
  /// prevents an explicit call and the finalizer from releasing the object concurrently.
  /// </summary>
  public virtual new void Dispose() {
    lock(this) {
      // Reference-counted objects are unreferenced; other objects are deleted with
      // delete_ConstraintForcesSemantics.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared first, so a repeated Dispose skips the release.
          swigCMemOwn = false;
          try {
            // An access violation during unreferencing is swallowed so disposal still completes.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintForcesSemantics(swigCPtr);
        }
      }
      // Finalization is suppressed once the native side has been handled, then CSBase cleanup
      // runs.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string getName() {
    // The returned buffer is decoded from UTF-8 into a managed string.
    IntPtr buf = agxSWIGPINVOKE.ConstraintForcesSemantics_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(buf);
    return ret;
  }

  public string getType() {
    IntPtr buf = agxSWIGPINVOKE.ConstraintForcesSemantics_getType(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(buf);
    return ret;
  }

  public Vec3 getBody1Force() {
    // Returned with ownership false; disposing the Vec3 never frees native memory.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesSemantics_getBody1Force(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody2Force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesSemantics_getBody2Force(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody1Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesSemantics_getBody1Torque(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody2Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesSemantics_getBody2Torque(swigCPtr), false);
    return ret;
  }

  public double getMotor1Force() {
    // Returns a copy of the value; later native changes do not update it.
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getMotor1Force(swigCPtr);
    return ret;
  }

  public double getMotor2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getMotor2Force(swigCPtr);
    return ret;
  }

  public double getLock1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getLock1Force(swigCPtr);
    return ret;
  }

  public double getLock2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getLock2Force(swigCPtr);
    return ret;
  }

  public double getRange1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getRange1Force(swigCPtr);
    return ret;
  }

  public double getRange2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getRange2Force(swigCPtr);
    return ret;
  }

  public double getAngle1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getAngle1(swigCPtr);
    return ret;
  }

  public double getAngle2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getAngle2(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed1(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getCurrentSpeed2(swigCPtr);
    return ret;
  }

  public double getViolation() {
    double ret = agxSWIGPINVOKE.ConstraintForcesSemantics_getViolation(swigCPtr);
    return ret;
  }

  public void setName(string value) {
    // The string is encoded to UTF-8 first; an error recorded by the native setter is thrown right
    // after the call.
    agxSWIGPINVOKE.ConstraintForcesSemantics_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(string value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setType(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Force(Vec3 value) {
    // Vec3 values cross by handle, and a native error is checked right after the call.
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody1Force(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Force(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody2Force(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody1Torque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setBody2Torque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotor1Force(double value) {
    // Double setters pass the value directly and do not check for a pending native error.
    agxSWIGPINVOKE.ConstraintForcesSemantics_setMotor1Force(swigCPtr, value);
  }

  public void setMotor2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setMotor2Force(swigCPtr, value);
  }

  public void setLock1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setLock1Force(swigCPtr, value);
  }

  public void setLock2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setLock2Force(swigCPtr, value);
  }

  public void setRange1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setRange1Force(swigCPtr, value);
  }

  public void setRange2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setRange2Force(swigCPtr, value);
  }

  public void setAngle1(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setAngle1(swigCPtr, value);
  }

  public void setAngle2(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setAngle2(swigCPtr, value);
  }

  public void setCurrentSpeed1(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed1(swigCPtr, value);
  }

  public void setCurrentSpeed2(double value) {
    agxSWIGPINVOKE.ConstraintForcesSemantics_setCurrentSpeed2(swigCPtr, value);
  }

  public void setViolation(double value) {
    // Like the other double setters, this has no pending-error check.
    agxSWIGPINVOKE.ConstraintForcesSemantics_setViolation(swigCPtr, value);
  }
}

}
