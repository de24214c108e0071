/*
 * Wraps a native simple drum controller that extends WireWinchController. It adds drum setup from
 * a radius and a length, attachment to a rigid body, and placement through position, rotation,
 * transform and parent frame. The constructor hands the upcast pointer to the base class and keeps
 * its own pointer, so each level calls native functions with the pointer type it expects. The
 * body, geometry, hinge and parent-frame getters return non-owning wrappers or null. The speed and
 * force getters override the base virtuals, so calls made through a WireWinchController reference
 * reach the drum's native versions.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

  public class WireSimpleDrumController : WireWinchController {
    /// <summary>
    /// Pointer typed as this derived class; the base keeps its own upcast copy, and Dispose clears
    /// both.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast is computed before the base constructor runs, because the base needs a pointer of
    /// its own type.
    /// </summary>
    internal WireSimpleDrumController(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.WireSimpleDrumController_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(WireSimpleDrumController obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~WireSimpleDrumController() {
      Dispose();
    }

    /// <summary>
    /// Deletes through the derived native destructor and clears swigCMemOwn first, so
    /// WireWinchController.Dispose, which checks the same flag, only zeroes its handle and does not
    /// delete again.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            agxWireDotNetPINVOKE.delete_WireSimpleDrumController(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// The three overloads differ only in their trailing arguments; the shorter ones leave
    /// maxNumActiveContactNodes and upsideDown to the native side.
    /// </summary>
    public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes, bool upsideDown) : this(agxWireDotNetPINVOKE.new_WireSimpleDrumController__SWIG_0(radius, length, maxNumActiveContactNodes, upsideDown), true) {
    }

    public WireSimpleDrumController(double radius, double length, uint maxNumActiveContactNodes) : this(agxWireDotNetPINVOKE.new_WireSimpleDrumController__SWIG_1(radius, length, maxNumActiveContactNodes), true) {
    }

    public WireSimpleDrumController(double radius, double length) : this(agxWireDotNetPINVOKE.new_WireSimpleDrumController__SWIG_2(radius, length), true) {
    }

    /// <summary>
    /// Returns the native success flag; a null rb or frame is sent as a null pointer.
    /// </summary>
    public bool attach(agx.RigidBody rb, agx.Frame attachmentFrame) {
      bool ret = agxWireDotNetPINVOKE.WireSimpleDrumController_attach(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(attachmentFrame));
      return ret;
    }

    public override double getCurrentSpeed() {
      double ret = agxWireDotNetPINVOKE.WireSimpleDrumController_getCurrentSpeed(swigCPtr);
      return ret;
    }

    public override double getCurrentForce() {
      double ret = agxWireDotNetPINVOKE.WireSimpleDrumController_getCurrentForce(swigCPtr);
      return ret;
    }

    public override double getCurrentBrakeForce() {
      double ret = agxWireDotNetPINVOKE.WireSimpleDrumController_getCurrentBrakeForce(swigCPtr);
      return ret;
    }

    public SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t getControlPoints() {
      // The list wrapper does not own the native list, so disposing it leaves the control points
      // in place.
      SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t ret = new SWIGTYPE_p_agx__ListT_agxWire__WireSimpleDrumControlPoint_t(agxWireDotNetPINVOKE.WireSimpleDrumController_getControlPoints(swigCPtr), false);
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireSimpleDrumController_getRigidBody(swigCPtr);
      // Null for a zero pointer, otherwise a non-owning wrapper; getGeometry and getHinge follow
      // the same rule.
      agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
      return ret;
    }

    public agxCollide.Geometry getGeometry() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireSimpleDrumController_getGeometry(swigCPtr);
      agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.Geometry(cPtr, false);
      return ret;
    }

    public agx.Hinge getHinge() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireSimpleDrumController_getHinge(swigCPtr);
      agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : new agx.Hinge(cPtr, false);
      return ret;
    }

    /// <summary>
    /// setRotation has three overloads, taking Euler angles, a quaternion or a 3x3 matrix, and each
    /// goes to its own native function.
    /// </summary>
    public void setRotation(agx.EulerAngles e) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setRotation__SWIG_0(swigCPtr, agx.EulerAngles.getCPtr(e));
      // Every setter here that takes an object repeats this pending-exception check; the overloads
      // that take three doubles do not.
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setRotation(agx.Quat q) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setRotation__SWIG_1(swigCPtr, agx.Quat.getCPtr(q));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTransform(agx.AffineMatrix4x4 matrix) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.AffineMatrix4x4 getLocalTransform() {
      // Wrapped with ownership false, unlike getLocalPosition and getLocalRotation, whose true
      // flag makes their wrappers free the returned native value on Dispose.
      agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxWireDotNetPINVOKE.WireSimpleDrumController_getLocalTransform(swigCPtr), false);
      return ret;
    }

    public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setLocalTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(matrix));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setPosition(double x, double y, double z) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setPosition__SWIG_0(swigCPtr, x, y, z);
    }

    public void setPosition(agx.Vec3 p) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setPosition__SWIG_1(swigCPtr, agx.Vec3.getCPtr(p));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Vec3 getLocalPosition() {
      agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.WireSimpleDrumController_getLocalPosition(swigCPtr), true);
      return ret;
    }

    public void setLocalPosition(agx.Vec3 p) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_0(swigCPtr, agx.Vec3.getCPtr(p));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setLocalPosition(double x, double y, double z) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    }

    public agx.Quat getLocalRotation() {
      agx.Quat ret = new agx.Quat(agxWireDotNetPINVOKE.WireSimpleDrumController_getLocalRotation(swigCPtr), true);
      return ret;
    }

    public void setLocalRotation(agx.Quat q) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_0(swigCPtr, agx.Quat.getCPtr(q));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setLocalRotation(agx.EulerAngles e) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setLocalRotation__SWIG_1(swigCPtr, agx.EulerAngles.getCPtr(e));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setRotation(agx.OrthoMatrix3x3 m) {
      agxWireDotNetPINVOKE.WireSimpleDrumController_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
      if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Frame getParentFrame() {
      IntPtr cPtr = agxWireDotNetPINVOKE.WireSimpleDrumController_getParentFrame__SWIG_0(swigCPtr);
      agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
      return ret;
    }

    public bool setParentFrame(agx.Frame frame) {
      // Returns the native result flag; passing null sends a null frame pointer.
      bool ret = agxWireDotNetPINVOKE.WireSimpleDrumController_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
      return ret;
    }
  }

}
