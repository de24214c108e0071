/*
 * Wraps a native constraint-forces entity pointer so managed code can read and write its fields
 * through agxSWIGPINVOKE calls. Each accessor passes swigCPtr to a native function and wraps the
 * result. The lower-case accessors return non-owning wrappers (Name, Vec3, SWIGTYPE_p_double). The
 * get methods return strings and doubles by value and Vec3 results as non-owning wrappers.
 * Ownership is fixed at construction by cMemoryOwn and ends in Dispose, which unreferences or
 * deletes the native object at most once. Calls that can raise a native error check
 * SWIGPendingException afterwards and rethrow it as a managed exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
/// <summary>
/// The base agxData.EntityPtr receives the pointer converted by ConstraintForcesPtr_SWIGUpcast,
/// while this class keeps the unconverted pointer for its own native calls.
/// </summary>
public class ConstraintForcesPtr : agxData.EntityPtr {
  /// <summary>
  /// Native pointer used by every accessor here; Dispose replaces it with a zero handle, and the
  /// HandleRef keeps this wrapper reachable for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is kept by the base as swigCMemOwn, which Dispose reads to decide whether this
  /// wrapper releases the native object.
  /// </summary>
  public ConstraintForcesPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstraintForcesPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native functions receive a null pointer rather
  /// than a managed NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(ConstraintForcesPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ConstraintForcesPtr() {
    Dispose();
  }

  /// <summary>
  /// Locked so that an explicit call and the finalizer cannot release the native object
  /// concurrently.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference; other
      // objects are deleted directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership before releasing makes a second Dispose skip the release, so the
          // native object is freed at most once.
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is swallowed, so disposal, including
            // from the finalizer, continues and reaches base.Dispose.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintForcesPtr(swigCPtr);
        }
      }
      // After this, accessors on a disposed wrapper pass a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The finalizer is no longer needed once the native side has been handled.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper, so Dispose will release it.
  /// </summary>
  public ConstraintForcesPtr() : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_0(), true) {
  }

  public ConstraintForcesPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    // Native code records errors instead of throwing across the boundary; the error is checked
    // right after the call and thrown here.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintForcesPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ConstraintForcesPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new ConstraintForcesPtr Assign(agxData.EntityPtr ptr) {
    // Hides the base Assign. The result is a non-owning wrapper around the pointer returned by
    // native code, so disposing it never frees the native object.
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new ConstraintForcesPtr Assign(agxData.EntityInstance instance) {
    ConstraintForcesPtr ret = new ConstraintForcesPtr(agxSWIGPINVOKE.ConstraintForcesPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintForcesInstance instance() {
    // Unlike the other accessors, this wraps the result with ownership true, so disposing the
    // returned instance releases it.
    ConstraintForcesInstance ret = new ConstraintForcesInstance(agxSWIGPINVOKE.ConstraintForcesPtr_instance__SWIG_0(swigCPtr), true);
    return ret;
  }

  public ConstraintForcesSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ConstraintForcesPtr___deref____SWIG_0(swigCPtr);
    // A zero native pointer becomes null, and callers must check for it. Otherwise the semantics
    // object is borrowed and is not freed when the wrapper is disposed.
    ConstraintForcesSemantics ret = (cPtr == IntPtr.Zero) ? null : new ConstraintForcesSemantics(cPtr, false);
    return ret;
  }

  public Name name() {
    // Returned with ownership false, so the Name wrapper never frees the native data.
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesPtr_name__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Name type() {
    Name ret = new Name(agxSWIGPINVOKE.ConstraintForcesPtr_type__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body1Force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_body1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body2Force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_body2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body1Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_body1Torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  public Vec3 body2Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_body2Torque__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double motor1Force() {
    // Wraps a raw native double pointer with ownership false; getMotor1Force returns the same
    // field as a plain double, which is easier to use from managed code.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_motor1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double motor2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_motor2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double lock1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_lock1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double lock2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_lock2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double range1Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_range1Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double range2Force() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_range2Force__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double angle1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_angle1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double angle2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_angle2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed1() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_currentSpeed1__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double currentSpeed2() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_currentSpeed2__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_double violation() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ConstraintForcesPtr_violation__SWIG_0(swigCPtr), false);
    return ret;
  }

  public string getName() {
    // The native result is a UTF-8 buffer that is decoded into a managed string.
    IntPtr buf = agxSWIGPINVOKE.ConstraintForcesPtr_getName(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(buf);
    return ret;
  }

  public string getType() {
    IntPtr buf = agxSWIGPINVOKE.ConstraintForcesPtr_getType(swigCPtr);
    string ret = agxSWIG.Utf8BytesToString(buf);
    return ret;
  }

  public Vec3 getBody1Force() {
    // The Vec3 is wrapped with ownership false, so disposing it leaves the native value intact.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_getBody1Force(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody2Force() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_getBody2Force(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody1Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_getBody1Torque(swigCPtr), false);
    return ret;
  }

  public Vec3 getBody2Torque() {
    Vec3 ret = new Vec3(agxSWIGPINVOKE.ConstraintForcesPtr_getBody2Torque(swigCPtr), false);
    return ret;
  }

  public double getMotor1Force() {
    // Plain value copy; later changes on the native side are not reflected in this double.
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getMotor1Force(swigCPtr);
    return ret;
  }

  public double getMotor2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getMotor2Force(swigCPtr);
    return ret;
  }

  public double getLock1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getLock1Force(swigCPtr);
    return ret;
  }

  public double getLock2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getLock2Force(swigCPtr);
    return ret;
  }

  public double getRange1Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getRange1Force(swigCPtr);
    return ret;
  }

  public double getRange2Force() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getRange2Force(swigCPtr);
    return ret;
  }

  public double getAngle1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getAngle1(swigCPtr);
    return ret;
  }

  public double getAngle2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getAngle2(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed1() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed1(swigCPtr);
    return ret;
  }

  public double getCurrentSpeed2() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getCurrentSpeed2(swigCPtr);
    return ret;
  }

  public double getViolation() {
    double ret = agxSWIGPINVOKE.ConstraintForcesPtr_getViolation(swigCPtr);
    return ret;
  }

  public void setName(string value) {
    // The string is encoded to UTF-8 before the call; an error recorded by the native setter is
    // thrown afterwards.
    agxSWIGPINVOKE.ConstraintForcesPtr_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(string value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setType(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Force(Vec3 value) {
    // Vec3 values cross by handle, and because the native setter can record an error, it is
    // checked right after the call.
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody1Force(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Force(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody2Force(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody1Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody1Torque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody2Torque(Vec3 value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setBody2Torque(swigCPtr, Vec3.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMotor1Force(double value) {
    // Double setters do not check for a pending native error.
    agxSWIGPINVOKE.ConstraintForcesPtr_setMotor1Force(swigCPtr, value);
  }

  public void setMotor2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setMotor2Force(swigCPtr, value);
  }

  public void setLock1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setLock1Force(swigCPtr, value);
  }

  public void setLock2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setLock2Force(swigCPtr, value);
  }

  public void setRange1Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setRange1Force(swigCPtr, value);
  }

  public void setRange2Force(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setRange2Force(swigCPtr, value);
  }

  public void setAngle1(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setAngle1(swigCPtr, value);
  }

  public void setAngle2(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setAngle2(swigCPtr, value);
  }

  public void setCurrentSpeed1(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed1(swigCPtr, value);
  }

  public void setCurrentSpeed2(double value) {
    agxSWIGPINVOKE.ConstraintForcesPtr_setCurrentSpeed2(swigCPtr, value);
  }

  public void setViolation(double value) {
    // Same pattern as the other double setters: the value is passed directly, with no
    // pending-error check.
    agxSWIGPINVOKE.ConstraintForcesPtr_setViolation(swigCPtr, value);
  }

}

}
