/*
 * Wraps a native action object for .NET: each instance holds a handle and forwards getTime,
 * trigger and getImplementation to agxControlSWIGPINVOKE. The static factories pass a time, a
 * target handle and new settings to native functions. They wrap the returned pointer in the
 * matching action type, or return null when the native side gives a zero pointer. Dispose drops
 * the native reference through unreference when this wrapper owns it, then runs agx.Referenced's
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

/// <summary>
/// swigCMemOwn, isReferencedClass and unreference used in Dispose are not declared here, so they
/// come from the agx.Referenced base.
/// </summary>
public class Action : agx.Referenced {
  /// <summary>
  /// Hides the base handle with one holding the pointer exactly as passed to the constructor; each
  /// native call in this class and the check in Dispose use this field.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is handed to the base constructor, and Dispose later reads the inherited
  /// swigCMemOwn flag to decide whether to release. Building the HandleRef with this keeps the
  /// wrapper reachable while a native call that takes the handle is running.
  /// </summary>
  public Action(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.Action_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null Action into a native call sends a null
  /// pointer instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(Action obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this instance stops two threads from both seeing swigCMemOwn true and releasing
  /// the same native reference twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      // For a reference-counted native type the wrapper drops its reference rather than deleting.
      // The flag is cleared before unreference, so a repeated Dispose skips this block.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so disposal still
          // reaches SuppressFinalize and the base Dispose.
          try {
            unreference();
          } catch (System.AccessViolationException ) {}
        }
      } else {
        // For a type that is not reference counted, an owning wrapper with a live pointer clears
        // ownership and throws MethodAccessException. On that path SuppressFinalize and
        // base.Dispose are not reached.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The release has been handled here, so the runtime is told not to finalize this object; the
      // base class then runs its own Dispose.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Most factories below follow this shape. The target is converted with getCPtr, where null
  /// becomes a zero pointer, and the native function builds the action. A zero result gives null
  /// rather than a wrapper, and a non-zero result is wrapped with cMemoryOwn false, so the C#
  /// object is not marked as owning it.
  /// </summary>
  public static SetEnableConstraintAction setEnableConstraint(double time, agx.Constraint constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableConstraint(time, agx.Constraint.getCPtr(constraint), enable);
    SetEnableConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetEnableConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// dof goes to the native call as a plain int with no range check on this side; newCompliance is
  /// forwarded unchanged.
  /// </summary>
  public static SetComplianceConstraintAction setCompliance(double time, agx.Constraint constraint, double newCompliance, int dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setCompliance(time, agx.Constraint.getCPtr(constraint), newCompliance, dof);
    SetComplianceConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetComplianceConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as setCompliance with newDamping in place of the compliance, and the same unchecked dof
  /// index.
  /// </summary>
  public static SetDampingConstraintAction setDamping(double time, agx.Constraint constraint, double newDamping, int dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setDamping(time, agx.Constraint.getCPtr(constraint), newDamping, dof);
    SetDampingConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetDampingConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The secondary-constraint factories come in pairs. The Constraint1DOF overload calls the
  /// __SWIG_0 native entry, and the Constraint2DOF overload calls __SWIG_1 with an extra DOF
  /// argument. Both return a SecondaryConstraintAction.
  /// </summary>
  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableMotor__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The DOF enum is cast to int before crossing to native code, so its numeric value is what the
  /// native call receives.
  /// </summary>
  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableMotor__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// speed is forwarded as given; this wrapper does no unit conversion or validation.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint1DOF constraint, double speed) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same as the 1DOF overload, with the DOF value cast to int and sent between the constraint and
  /// the speed.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double speed) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Min and max motor force bounds are set by separate factories, so changing both means
  /// scheduling two actions, each with its own time.
  /// </summary>
  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the min motor force action; only the selected degree of freedom is named in the
  /// call.
  /// </summary>
  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Counterpart of setMotorMinForceRange for the upper bound, taking the same arguments.
  /// </summary>
  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the max motor force action, with the DOF cast to int.
  /// </summary>
  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Motor compliance and damping follow the same pair pattern as the force bounds, each value
  /// forwarded unchanged.
  /// </summary>
  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload; the cast DOF sits between the constraint handle and the compliance value.
  /// </summary>
  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Damping counterpart of setMotorCompliance for a 1DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setMotorDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setMotorDamping, calling the __SWIG_1 entry.
  /// </summary>
  public static SecondaryConstraintAction setMotorDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The enable flag is passed as a bool; whether true or false, the result is wrapped the same
  /// way.
  /// </summary>
  public static SecondaryConstraintAction enableRange(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of enableRange, with the DOF cast to int.
  /// </summary>
  public static SecondaryConstraintAction enableRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// lower and upper are forwarded in that order, and this wrapper does not check that lower is at
  /// most upper.
  /// </summary>
  public static SecondaryConstraintAction setRange(double time, agx.Constraint1DOF constraint, double lower, double upper) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setRange, with the DOF placed before the two limits.
  /// </summary>
  public static SecondaryConstraintAction setRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double lower, double upper) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The first parameter is named arg0 rather than time but takes the same first position as time
  /// in the other factories.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload; arg0 is again the first argument and the DOF is cast to int.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Upper counterpart of setRangeMinRange, taking the same argument layout.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setRangeMaxRange, using the __SWIG_1 entry.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Range force bounds, like the motor ones, are two separate actions for the lower and upper
  /// side.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the min range force action.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Upper range force bound for a 1DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the max range force action.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Range compliance and damping are forwarded unchanged, like their motor counterparts.
  /// </summary>
  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setRangeCompliance.
  /// </summary>
  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Damping counterpart of setRangeCompliance.
  /// </summary>
  public static SecondaryConstraintAction setRangeDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setRangeDamping.
  /// </summary>
  public static SecondaryConstraintAction setRangeDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Starts the lock family, which has the same pair layout as the motor and range factories.
  /// </summary>
  public static SecondaryConstraintAction enableLock(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableLock__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of enableLock.
  /// </summary>
  public static SecondaryConstraintAction enableLock(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableLock__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Lock force bounds again come as separate min and max actions.
  /// </summary>
  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the min lock force action.
  /// </summary>
  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Upper lock force bound for a 1DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF form of the max lock force action.
  /// </summary>
  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// position is forwarded unchanged as the explicit lock target.
  /// </summary>
  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint1DOF constraint, double position) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPosition__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload; the position applies to the cast DOF only.
  /// </summary>
  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double position) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPosition__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Lock compliance, forwarded unchanged.
  /// </summary>
  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setLockCompliance.
  /// </summary>
  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Lock damping, forwarded unchanged.
  /// </summary>
  public static SecondaryConstraintAction setLockDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload of setLockDamping.
  /// </summary>
  public static SecondaryConstraintAction setLockDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Takes no position value: the native call receives only the time and the constraint.
  /// </summary>
  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint1DOF constraint) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint));
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// 2DOF overload; only the time, constraint and cast DOF are sent.
  /// </summary>
  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Body actions take a handle from agx.RigidBody.getCPtr and return a BodyAction, wrapped without
  /// ownership like the constraint actions.
  /// </summary>
  public static BodyAction setEnableBody(double time, agx.RigidBody body, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableBody(time, agx.RigidBody.getCPtr(body), enable);
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The velocity is passed by handle, so a null Vec3 becomes a zero pointer.
  /// </summary>
  public static BodyAction setBodyVelocity(double time, agx.RigidBody body, agx.Vec3 velocity) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setBodyVelocity(time, agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(velocity));
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    // Of the factories here, only this one checks SWIGPendingException. Because the check follows
    // the wrapping, a pending native error is thrown and the wrapper just built is not returned.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle emitter actions take the emitter handle from agx.ParticleEmitter.getCPtr and return a
  /// ParticleEmitterAction.
  /// </summary>
  public static ParticleEmitterAction setEnableParticleEmitter(double time, agx.ParticleEmitter emitter, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableParticleEmitter(time, agx.ParticleEmitter.getCPtr(emitter), enable);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// flow is forwarded unchanged as the new quantity flow rate.
  /// </summary>
  public static ParticleEmitterAction setParticleEmitterQuantityFlowRate(double time, agx.ParticleEmitter emitter, double flow) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setParticleEmitterQuantityFlowRate(time, agx.ParticleEmitter.getCPtr(emitter), flow);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// EventSensor belongs to this namespace, so its handle comes from
  /// agxControl.EventSensor.getCPtr.
  /// </summary>
  public static EventSensorAction setEnableEventSensor(double time, EventSensor sensor, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableEventSensor(time, agxControl.EventSensor.getCPtr(sensor), enable);
    EventSensorAction ret = (cPtr == IntPtr.Zero) ? null : new EventSensorAction(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads the action's time from the native object through this wrapper's own handle.
  /// </summary>
  public double getTime() {
    double ret = agxControlSWIGPINVOKE.Action_getTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This overload passes the caller's currentTime to the native __SWIG_0 entry.
  /// </summary>
  public void trigger(double currentTime) {
    agxControlSWIGPINVOKE.Action_trigger__SWIG_0(swigCPtr, currentTime);
  }

  /// <summary>
  /// This overload sends no time and calls the __SWIG_1 entry instead.
  /// </summary>
  public void trigger() {
    agxControlSWIGPINVOKE.Action_trigger__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Creates a new non-owning ActionImplementation wrapper on each call, or returns null for a zero
  /// pointer, so two calls give different C# objects around the same native pointer.
  /// </summary>
  public ActionImplementation getImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_getImplementation__SWIG_0(swigCPtr);
    ActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new ActionImplementation(cPtr, false);
    return ret;
  }

}

}
