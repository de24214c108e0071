/*
 * Wraps a native action object that carries a time value, and offers static factories that build
 * such actions for constraints, constraint motors, ranges and locks, rigid bodies, particle
 * emitters and event sensors. Each factory sends its arguments through agxControlDotNetPINVOKE,
 * gets a raw pointer back and wraps it without taking ownership, turning a zero pointer into null.
 * Instance methods read the time, trigger the action or return the ActionImplementation behind it,
 * all through the stored handle. Lifetime ends in Dispose, which the finalizer also calls and
 * which deletes the native object only when this wrapper owns it, then hands off to
 * agx.Referenced.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class Action : agx.Referenced {
  /// <summary>
  /// Pointer to the native Action itself, kept as a HandleRef so the wrapper stays reachable while
  /// a native call that uses it is running; the base class holds its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by Action_SWIGUpcast to its agx.Referenced
  /// part, while this class keeps the unconverted pointer; cMemoryOwn decides whether Dispose will
  /// call delete_Action.
  /// </summary>
  internal Action(IntPtr cPtr, bool cMemoryOwn) : base(agxControlDotNetPINVOKE.Action_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into any factory below reaches native
  /// code as a null pointer instead of throwing in .NET.
  /// </summary>
  internal static HandleRef getCPtr(Action obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose for a wrapper that was never disposed explicitly; after the first Dispose the
  /// finalizer is suppressed, so this body runs at most once per wrapper.
  /// </summary>
  ~Action() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the wrapper keeps an explicit Dispose and the finalizer from both entering the
    // delete path at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_Action, so a repeated Dispose cannot free the same
          // native object twice.
          swigCMemOwn = false;
          agxControlDotNetPINVOKE.delete_Action(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls skip
        // the block and only forward to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes time, constraint handle and flag to Action_setEnableConstraint and wraps the result as
  /// a SetEnableConstraintAction.
  /// </summary>
  public static SetEnableConstraintAction setEnableConstraint(double time, agx.Constraint constraint, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setEnableConstraint(time, agx.Constraint.getCPtr(constraint), enable);
    // The wrapper is built with ownership false, so disposing it leaves the native action alive;
    // whatever produced it keeps responsibility for freeing it.
    SetEnableConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetEnableConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// dof goes to native code as a long unchanged, unlike the secondary-constraint overloads below,
  /// which take a Constraint2DOF.DOF enum and cast it to int.
  /// </summary>
  public static SetComplianceConstraintAction setCompliance(double time, agx.Constraint constraint, double newCompliance, long dof) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setCompliance(time, agx.Constraint.getCPtr(constraint), newCompliance, dof);
    SetComplianceConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetComplianceConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same shape as setCompliance with a damping value instead; the result type is
  /// SetDampingConstraintAction, not the shared SecondaryConstraintAction.
  /// </summary>
  public static SetDampingConstraintAction setDamping(double time, agx.Constraint constraint, double newDamping, long dof) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setDamping(time, agx.Constraint.getCPtr(constraint), newDamping, dof);
    SetDampingConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetDampingConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Every secondary-constraint factory comes as a pair: the Constraint1DOF form calls the __SWIG_0
  /// entry point, the Constraint2DOF form calls __SWIG_1 and adds a DOF selector. All of them
  /// return the common SecondaryConstraintAction wrapper whichever setting they target.
  /// </summary>
  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableMotor__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    // The DOF enum is cast to int because the native entry point takes its integer value; for
    // example a DOF whose underlying value is 1 is sent as 1.
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableMotor__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the speed value unchanged; the wrapper does no range or sign check on it.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint1DOF constraint, double speed) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorSpeed__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The 2DOF variant reaches Action_setMotorSpeed__SWIG_1 with the selected DOF placed between the
  /// constraint and the speed.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double speed) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorSpeed__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sends only the lower force bound; the upper bound has its own factory, setMotorMaxForceRange.
  /// </summary>
  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Counterpart of setMotorMinForceRange for the upper bound; the two bounds are passed in
  /// separate calls and never compared here.
  /// </summary>
  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the compliance value for the motor unchanged; setRangeCompliance and setLockCompliance
  /// send theirs to different native entry points.
  /// </summary>
  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setMotorCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool goes straight to Action_enableRange__SWIG_0 together with the time and constraint
  /// handle.
  /// </summary>
  public static SecondaryConstraintAction enableRange(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction enableRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// lower and upper are forwarded unchanged and in that order; the wrapper does not compare them,
  /// so a call such as setRange(t, c, 2.0, 1.0) reaches native code as given.
  /// </summary>
  public static SecondaryConstraintAction setRange(double time, agx.Constraint1DOF constraint, double lower, double upper) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double lower, double upper) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Here the first parameter is named arg0 but takes the same slot that time takes in the other
  /// factories and is passed first in the same way.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMinRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMinRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Mirrors setRangeMinRange for the upper limit, again with arg0 in the first slot.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMaxRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMaxRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sends the lower force bound for the range setting; setRangeMaxForceRange sends the upper one.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the compliance value to Action_setRangeCompliance__SWIG_0 unchanged.
  /// </summary>
  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setRangeCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The bool goes to Action_enableLock__SWIG_0 unchanged, alongside the time and constraint
  /// handle.
  /// </summary>
  public static SecondaryConstraintAction enableLock(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableLock__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction enableLock(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_enableLock__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Lower force bound for the lock setting; setLockMaxForceRange carries the upper one.
  /// </summary>
  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The position value is forwarded as given; setLockPositionToCurrent is the variant that takes
  /// no position value.
  /// </summary>
  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint1DOF constraint, double position) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockPosition__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double position) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockPosition__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the compliance value to Action_setLockCompliance__SWIG_0 unchanged.
  /// </summary>
  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes no value beyond time and constraint, so the native side has to determine the position
  /// itself.
  /// </summary>
  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint1DOF constraint) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockPositionToCurrent__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint));
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setLockPositionToCurrent__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Body factories return BodyAction wrappers instead of constraint actions; a null body is sent
  /// as a zero handle.
  /// </summary>
  public static BodyAction setEnableBody(double time, agx.RigidBody body, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setEnableBody(time, agx.RigidBody.getCPtr(body), enable);
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The velocity is passed as the handle of an agx.Vec3 wrapper, so a null velocity reaches native
  /// code as a null pointer.
  /// </summary>
  public static BodyAction setBodyVelocity(double time, agx.RigidBody body, agx.Vec3 velocity) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setBodyVelocity(time, agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(velocity));
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    // This factory alone checks SWIGPendingException: an error recorded during the native call is
    // rethrown here after the wrapper has been built, so that wrapper is discarded.
    if (agxControlDotNetPINVOKE.SWIGPendingException.Pending) throw agxControlDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Emitter factories return ParticleEmitterAction wrappers built without ownership, like every
  /// other factory here.
  /// </summary>
  public static ParticleEmitterAction setEnableParticleEmitter(double time, agx.ParticleEmitter emitter, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setEnableParticleEmitter(time, agx.ParticleEmitter.getCPtr(emitter), enable);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The flow value is forwarded unchanged with the time and emitter handle.
  /// </summary>
  public static ParticleEmitterAction setParticleEmitterQuantityFlowRate(double time, agx.ParticleEmitter emitter, double flow) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setParticleEmitterQuantityFlowRate(time, agx.ParticleEmitter.getCPtr(emitter), flow);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// EventSensor is a type of this namespace, so its own getCPtr supplies the handle; the result is
  /// an EventSensorAction.
  /// </summary>
  public static EventSensorAction setEnableEventSensor(double time, EventSensor sensor, bool enable) {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_setEnableEventSensor(time, EventSensor.getCPtr(sensor), enable);
    EventSensorAction ret = (cPtr == IntPtr.Zero) ? null : new EventSensorAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads the time stored in the native object through this wrapper's handle rather than through
  /// the base class pointer.
  /// </summary>
  public double getTime() {
    double ret = agxControlDotNetPINVOKE.Action_getTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload with currentTime and the one without it call separate native entry points,
  /// __SWIG_0 and __SWIG_1.
  /// </summary>
  public void trigger(double currentTime) {
    agxControlDotNetPINVOKE.Action_trigger__SWIG_0(swigCPtr, currentTime);
  }

  public void trigger() {
    agxControlDotNetPINVOKE.Action_trigger__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper around the returned pointer, so two calls give
  /// distinct .NET objects and a reference comparison between them is false even when the native
  /// pointer is the same.
  /// </summary>
  public ActionImplementation getImplementation() {
    IntPtr cPtr = agxControlDotNetPINVOKE.Action_getImplementation__SWIG_0(swigCPtr);
    ActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new ActionImplementation(cPtr, false);
    return ret;
  }
}

}
