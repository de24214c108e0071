/*
 * Wraps a native winch controller tied to a rigid body, giving access to its speed, force and
 * brake ranges, auto feed, forced brake, pulled-in length, and the nodes and constraint it uses.
 * Each accessor forwards to the native object through the stored handle. The constructors create a
 * native object the wrapper owns and throw any pending native error afterwards. Returned objects
 * fall into two groups: references wrapped without ownership, and values the new wrapper owns and
 * frees on disposal. Dispose follows the same release-once pattern as its base classes.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class WireWinchController : WireAttachmentController {
  /// <summary>
  /// This handle is kept separately from the base class handle, because the base holds the pointer
  /// already converted to its own type.
  /// </summary>
  private HandleRef swigCPtr;

  public WireWinchController(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.WireWinchController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireWinchController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          // An AccessViolationException from the native release is caught and discarded, so
          // Dispose still suppresses finalization and calls the base.
          unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The four-argument overload also passes pulledInLength to the native constructor, while the
  /// three-argument overload omits it.
  /// </summary>
  public WireWinchController(agx.RigidBody body, agx.Vec3 positionInBodyFrame, agx.Vec3 normalInBodyFrame, double pulledInLength) : this(agxWireSWIGPINVOKE.new_WireWinchController__SWIG_0(agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(positionInBodyFrame), agx.Vec3.getCPtr(normalInBodyFrame), pulledInLength), true) {
    // Errors raised by the native constructor are recorded as pending and rethrown here after the
    // wrapping constructor has run.
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireWinchController(agx.RigidBody body, agx.Vec3 positionInBodyFrame, agx.Vec3 normalInBodyFrame) : this(agxWireSWIGPINVOKE.new_WireWinchController__SWIG_1(agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(positionInBodyFrame), agx.Vec3.getCPtr(normalInBodyFrame)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Constraint1DOF get1DOFConstraint() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireWinchController_get1DOFConstraint__SWIG_0(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper does not own the constraint, so disposing
    // it does not free the native constraint.
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    return ret;
  }

  public agx.Vec3 getNormal() {
    // The vector is wrapped without ownership, unlike getWorldNormal, so disposing the result does
    // not free its native memory.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.WireWinchController_getNormal(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getWorldNormal() {
    // The vector is wrapped with ownership, so the wrapper frees the returned native vector when
    // disposed.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.WireWinchController_getWorldNormal(swigCPtr), true);
    return ret;
  }

  public void setAutoFeed(bool autoFeed) {
    agxWireSWIGPINVOKE.WireWinchController_setAutoFeed(swigCPtr, autoFeed);
  }

  public bool getAutoFeed() {
    bool returnValue = agxWireSWIGPINVOKE.WireWinchController_getAutoFeed(swigCPtr);
    return returnValue;
  }

  public void setSpeed(double speed) {
    agxWireSWIGPINVOKE.WireWinchController_setSpeed(swigCPtr, speed);
  }

  public double getSpeed() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getSpeed(swigCPtr);
    return returnValue;
  }

  public virtual double getCurrentSpeed() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getCurrentSpeed(swigCPtr);
    return returnValue;
  }

  public void setForceRange(agx.RangeReal forceRange) {
    agxWireSWIGPINVOKE.WireWinchController_setForceRange__SWIG_0(swigCPtr, agx.RangeReal.getCPtr(forceRange));
    // Only the range overload checks for a pending native error after the call; the single-value
    // overload below does not.
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double force) {
    agxWireSWIGPINVOKE.WireWinchController_setForceRange__SWIG_1(swigCPtr, force);
  }

  public agx.RangeReal getForceRange() {
    // The returned range is not owned by the wrapper, so disposing it leaves the native range
    // alone.
    agx.RangeReal ret = new agx.RangeReal(agxWireSWIGPINVOKE.WireWinchController_getForceRange(swigCPtr), false);
    return ret;
  }

  public virtual double getCurrentForce() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getCurrentForce(swigCPtr);
    return returnValue;
  }

  public void setBrakeForceRange(agx.RangeReal brakeForceRange) {
    agxWireSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_0(swigCPtr, agx.RangeReal.getCPtr(brakeForceRange));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrakeForceRange(double brakeForce) {
    agxWireSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_1(swigCPtr, brakeForce);
  }

  public agx.RangeReal getBrakeForceRange() {
    agx.RangeReal ret = new agx.RangeReal(agxWireSWIGPINVOKE.WireWinchController_getBrakeForceRange(swigCPtr), false);
    return ret;
  }

  public virtual double getCurrentBrakeForce() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getCurrentBrakeForce(swigCPtr);
    return returnValue;
  }

  public void setEnableForcedBrake(bool enableForcedBrake) {
    agxWireSWIGPINVOKE.WireWinchController_setEnableForcedBrake(swigCPtr, enableForcedBrake);
  }

  public bool getEnableForcedBrake() {
    bool returnValue = agxWireSWIGPINVOKE.WireWinchController_getEnableForcedBrake(swigCPtr);
    return returnValue;
  }

  public void setPulledInWireLength(double pulledInLength) {
    agxWireSWIGPINVOKE.WireWinchController_setPulledInWireLength(swigCPtr, pulledInLength);
  }

  public virtual double getPulledInWireLength() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getPulledInWireLength(swigCPtr);
    return returnValue;
  }

  public BodyFixedNode getFixedNode() {
    // Both node getters return null for a zero pointer and never take ownership of the native
    // node.
    IntPtr cPtr = agxWireSWIGPINVOKE.WireWinchController_getFixedNode(swigCPtr);
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

  public StopNode getStopNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireWinchController_getStopNode(swigCPtr);
    StopNode ret = (cPtr == IntPtr.Zero) ? null : new StopNode(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireWinchController_getRigidBody(swigCPtr);
    // The body is wrapped without ownership, so disposing it leaves the native body alive.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public bool getStopNodeInserted() {
    bool returnValue = agxWireSWIGPINVOKE.WireWinchController_getStopNodeInserted(swigCPtr);
    return returnValue;
  }

  public agx.Vec3 getLumpNodeReferencePosition() {
    // Like getWorldNormal, this vector is owned by the wrapper, so its native memory is freed on
    // disposal.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.WireWinchController_getLumpNodeReferencePosition(swigCPtr), true);
    return ret;
  }

  public double getStopNodeReferenceDistance() {
    double returnValue = agxWireSWIGPINVOKE.WireWinchController_getStopNodeReferenceDistance(swigCPtr);
    return returnValue;
  }

  public void setCompliance(agx.Prismatic prismatic) {
    // A null prismatic is passed to native code as a zero pointer through getCPtr.
    agxWireSWIGPINVOKE.WireWinchController_setCompliance(swigCPtr, agx.Prismatic.getCPtr(prismatic));
  }

  public void setParameterController(WireParameterController parameters) {
    agxWireSWIGPINVOKE.WireWinchController_setParameterController(swigCPtr, WireParameterController.getCPtr(parameters));
  }

  public virtual bool getWithinEndRange() {
    bool returnValue = agxWireSWIGPINVOKE.WireWinchController_getWithinEndRange(swigCPtr);
    return returnValue;
  }

}

}
