/*
 * Wraps a native winch controller that derives from agx.Serializable and is bound to a rigid body,
 * a position and a normal given in that body's frame. Setters and getters forward to native code
 * for auto-feed, speed, force range, brake force range, forced brake and pulled-in length. The
 * fixed-node, stop-node and body getters return non-owning wrappers or null. The current speed,
 * force and brake force getters are virtual, so WireSimpleDrumController can replace them.
 * Disposal deletes the native object at most once and then passes on to the Serializable base.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

  public class WireWinchController : agx.Serializable {
    /// <summary>
    /// Pointer typed as this class; the base stores its own upcast copy.
    /// </summary>
    private HandleRef swigCPtr;

    internal WireWinchController(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.WireWinchController_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WireWinchController obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireWinchController() {
      Dispose();
    }

    /// <summary>
    /// Also reached from WireSimpleDrumController.Dispose after that method has cleared
    /// swigCMemOwn, in which case only the handle is zeroed here.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxWireDotNetPINVOKE.delete_WireWinchController(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        // Called inside the lock and after this level's cleanup, so the base sees swigCMemOwn
        // already false whenever this level deleted the object.
        base.Dispose();
      }
    }

    /// <summary>
    /// The overload without pulledInLength leaves that value to the native side; both constructors
    /// check for a pending native exception after construction.
    /// </summary>
    public WireWinchController(agx.RigidBody body, agx.Vec3 positionInBodyFrame, agx.Vec3 normalInBodyFrame, double pulledInLength) : this(agxWireDotNetPINVOKE.new_WireWinchController__SWIG_0(agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(positionInBodyFrame), agx.Vec3.getCPtr(normalInBodyFrame), pulledInLength), true) {
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public WireWinchController(agx.RigidBody body, agx.Vec3 positionInBodyFrame, agx.Vec3 normalInBodyFrame) : this(agxWireDotNetPINVOKE.new_WireWinchController__SWIG_1(agx.RigidBody.getCPtr(body), agx.Vec3.getCPtr(positionInBodyFrame), agx.Vec3.getCPtr(normalInBodyFrame)), true) {
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Vec3 getNormal() {
      // getNormal wraps without ownership, while getWorldNormal passes true, so its wrapper frees
      // the returned native vector on Dispose.
      agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.WireWinchController_getNormal(swigCPtr), false);
      return ret;
    }

    public agx.Vec3 getWorldNormal() {
      agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.WireWinchController_getWorldNormal(swigCPtr), true);
      return ret;
    }

    public void setAutoFeed(bool autoFeed) {
      agxWireDotNetPINVOKE.WireWinchController_setAutoFeed(swigCPtr, autoFeed);
    }

    public bool getAutoFeed() {
      bool ret = agxWireDotNetPINVOKE.WireWinchController_getAutoFeed(swigCPtr);
      return ret;
    }

    public void setSpeed(double speed) {
      agxWireDotNetPINVOKE.WireWinchController_setSpeed(swigCPtr, speed);
    }

    public double getSpeed() {
      double ret = agxWireDotNetPINVOKE.WireWinchController_getSpeed(swigCPtr);
      return ret;
    }

    public virtual double getCurrentSpeed() {
      double ret = agxWireDotNetPINVOKE.WireWinchController_getCurrentSpeed(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Two overloads: a RangeReal, which is checked for a pending exception, or a single double
    /// that goes to a separate native function.
    /// </summary>
    public void setForceRange(agx.RangeReal forceRange) {
      agxWireDotNetPINVOKE.WireWinchController_setForceRange__SWIG_0(swigCPtr, agx.RangeReal.getCPtr(forceRange));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setForceRange(double force) {
      agxWireDotNetPINVOKE.WireWinchController_setForceRange__SWIG_1(swigCPtr, force);
    }

    public agx.RangeReal getForceRange() {
      // Non-owning wrapper, so disposing the returned range does not free native storage.
      agx.RangeReal ret = new agx.RangeReal(agxWireDotNetPINVOKE.WireWinchController_getForceRange(swigCPtr), false);
      return ret;
    }

    public virtual double getCurrentForce() {
      double ret = agxWireDotNetPINVOKE.WireWinchController_getCurrentForce(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Same two forms as setForceRange, applied to the brake force range.
    /// </summary>
    public void setBrakeForceRange(agx.RangeReal brakeForceRange) {
      agxWireDotNetPINVOKE.WireWinchController_setBrakeForceRange__SWIG_0(swigCPtr, agx.RangeReal.getCPtr(brakeForceRange));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setBrakeForceRange(double brakeForce) {
      agxWireDotNetPINVOKE.WireWinchController_setBrakeForceRange__SWIG_1(swigCPtr, brakeForce);
    }

    public agx.RangeReal getBrakeForceRange() {
      agx.RangeReal ret = new agx.RangeReal(agxWireDotNetPINVOKE.WireWinchController_getBrakeForceRange(swigCPtr), false);
      return ret;
    }

    public virtual double getCurrentBrakeForce() {
      double ret = agxWireDotNetPINVOKE.WireWinchController_getCurrentBrakeForce(swigCPtr);
      return ret;
    }

    public void setEnableForcedBrake(bool enableForcedBrake) {
      agxWireDotNetPINVOKE.WireWinchController_setEnableForcedBrake(swigCPtr, enableForcedBrake);
    }

    public bool getEnableForcedBrake() {
      bool ret = agxWireDotNetPINVOKE.WireWinchController_getEnableForcedBrake(swigCPtr);
      return ret;
    }

    public void setPulledInLength(double pulledInLength) {
      agxWireDotNetPINVOKE.WireWinchController_setPulledInLength(swigCPtr, pulledInLength);
    }

    public double getPulledInLength() {
      double ret = agxWireDotNetPINVOKE.WireWinchController_getPulledInLength(swigCPtr);
      return ret;
    }

    public BodyFixedNode getFixedNode() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireWinchController_getFixedNode(swigCPtr);
      // Null for a zero pointer, otherwise a non-owning node wrapper; getStopNode and getRigidBody
      // follow the same rule.
      BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
      return ret;
    }

    public StopNode getStopNode() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireWinchController_getStopNode(swigCPtr);
      StopNode ret = (cPtr == IntPtr.Zero) ? null : new StopNode(cPtr, false);
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireWinchController_getRigidBody(swigCPtr);
      agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    public bool getStopNodeInserted() {
      bool ret = agxWireDotNetPINVOKE.WireWinchController_getStopNodeInserted(swigCPtr);
      return ret;
    }

    public agx.Vec3 getLumpNodeReferencePosition() {
      // Owning wrapper: the returned position is freed when the Vec3 is disposed or finalized.
      agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.WireWinchController_getLumpNodeReferencePosition(swigCPtr), true);
      return ret;
    }

    public void setParameterController(SWIGTYPE_p_agxWire__WireParameterController parameters) {
      // No pending-exception check follows this call; a null parameters object sends a null
      // pointer.
      agxWireDotNetPINVOKE.WireWinchController_setParameterController(swigCPtr, SWIGTYPE_p_agxWire__WireParameterController.getCPtr(parameters));
    }
  }

}
