/*
 * Wraps a native simple drum that is also a winch controller. The constructor hands an upcast
 * pointer to WireWinchController and keeps the original pointer for drum-specific calls. The speed
 * and force getters override the base class and forward to the drum's own entry points. Other
 * accessors expose the drum's rigid body, geometry, hinge and constraint, and place it through
 * transforms, positions and rotations. Transform, position and rotation setters that take object
 * arguments rethrow any exception left pending by the native call.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;
using agx;
using agxCollide;
using cylaRia;
using agxSDK;
using ralnoBex;
using agxRender;

public class WireSimpleDrumController : WireWinchController {
  /// <summary>
  /// Pointer to the drum itself; the base class keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast for the base class, which also receives the ownership flag; this
  /// class stores the original pointer for its own calls.
  /// </summary>
  public WireSimpleDrumController(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireSimpleDrumController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A reference-counted drum is released through unreference. For an owned drum that is not
  /// reference-counted, Dispose clears ownership and throws MethodAccessException because the
  /// native destructor is not public. GC.SuppressFinalize and base.Dispose do not run on that path.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize (this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each overload creates and owns a new native drum; the shorter overloads pass fewer arguments
  /// to the native side.
  /// </summary>
  public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes, bool upsideDown) : this(agxWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_0(radius, length, maxNumActiveContactNodes, upsideDown), true) {
  }

  public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes) : this(agxWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_1(radius, length, maxNumActiveContactNodes), true) {
  }

  public WireSimpleDrumController(double radius, double length) : this(agxWireSWIGPINVOKE.new_WireSimpleDrumController__SWIG_2(radius, length), true) {
  }

  /// <summary>
  /// Returns the native success flag; no managed state changes either way.
  /// </summary>
  public bool attach(agx.RigidBody rb, agx.Frame attachmentFrame) {
    bool ret = agxWireSWIGPINVOKE.WireSimpleDrumController_attach(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(attachmentFrame));
    return ret;
  }

  /// <summary>
  /// Overrides the winch getter with the drum's own native value.
  /// </summary>
  public override double getCurrentSpeed() {
    double ret = agxWireSWIGPINVOKE.WireSimpleDrumController_getCurrentSpeed(swigCPtr);
    return ret;
  }

  public override double getCurrentForce() {
    double ret = agxWireSWIGPINVOKE.WireSimpleDrumController_getCurrentForce(swigCPtr);
    return ret;
  }

  public override double getCurrentBrakeForce() {
    double ret = agxWireSWIGPINVOKE.WireSimpleDrumController_getCurrentBrakeForce(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each of these getters returns a new non-owning wrapper, or null for a zero pointer, so
  /// disposing the result leaves the drum's parts in place.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumController_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumController_getGeometry(swigCPtr);
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
    return ret;
  }

  public agx.Hinge getHinge() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumController_getHinge__SWIG_0(swigCPtr);
    agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : new agx.Hinge(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumController_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Any exception the native call records is rethrown here, after the native call returns.
  /// </summary>
  public void setRotation(agx.EulerAngles e) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_0(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.Quat q) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_1(swigCPtr, agx.Quat.getCPtr(q));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned matrix pointer without owning it.
  /// </summary>
  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxWireSWIGPINVOKE.WireSimpleDrumController_getLocalTransform(swigCPtr), false);
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setLocalTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Vec3 overload, this one does not check for a pending native exception.
  /// </summary>
  public void setPosition(double x, double y, double z) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_0(swigCPtr, x, y, z);
  }

  public void setPosition(agx.Vec3 p) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setPosition__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vec3 is created owning its native value, so its Dispose frees that value.
  /// </summary>
  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.WireSimpleDrumController_getLocalPosition(swigCPtr), true);
    return ret;
  }

  public void setLocalPosition(agx.Vec3 p) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_0(swigCPtr, agx.Vec3.getCPtr(p));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Created owning its native value, like the result of getLocalPosition.
  /// </summary>
  public agx.Quat getLocalRotation() {
    agx.Quat ret = new agx.Quat(agxWireSWIGPINVOKE.WireSimpleDrumController_getLocalRotation(swigCPtr), true);
    return ret;
  }

  public void setLocalRotation(agx.Quat q) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxWireSWIGPINVOKE.WireSimpleDrumController_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native call returns a zero pointer.
  /// </summary>
  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxWireSWIGPINVOKE.WireSimpleDrumController_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native result flag; unlike the transform setters, no pending-exception check
  /// follows.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxWireSWIGPINVOKE.WireSimpleDrumController_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    return ret;
  }

}

}
