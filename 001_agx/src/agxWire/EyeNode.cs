/*
 * EyeNode wraps a native node derived from Node and forwards every call through
 * agxWireDotNetPINVOKE with its own handle. Nine constructors create and own the native object
 * from a body plus an optional offset (a Vec3 or three doubles), extra eye vector and radius;
 * those taking a Vec3 check for a pending native exception afterwards. Neighbour queries return
 * non-owning wrappers, whereas getVectorToChild returns a Vec3 the caller owns.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class EyeNode : Node {
  /// <summary>
  /// Handle kept at EyeNode level; Node holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  internal EyeNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.EyeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(EyeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EyeNode() {
    Dispose();
  }

  /// <summary>
  /// Under the lock, ownership is cleared before delete_EyeNode so the object is freed at most
  /// once, the handle is zeroed so a repeat call skips deletion, and SuppressFinalize keeps the
  /// finalizer from running Dispose again before Node.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_EyeNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Constructors with no Vec3 argument do not check SWIGPendingException after creating the native
  /// object.
  /// </summary>
  public EyeNode(agx.RigidBody rb, double radius) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_0(agx.RigidBody.getCPtr(rb), radius), true) {
  }

  public EyeNode(agx.RigidBody rb) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
  }

  /// <summary>
  /// An error raised by the native constructor, for example about a Vec3, stays pending and is
  /// thrown here as a managed exception.
  /// </summary>
  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_2(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), radius), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_3(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector, double radius) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_4(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(extraEyeVector), radius), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_5(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(extraEyeVector)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector, double radius) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_6(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, agx.Vec3.getCPtr(extraEyeVector), radius), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_7(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, agx.Vec3.getCPtr(extraEyeVector)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(agxWireDotNetPINVOKE.new_EyeNode__SWIG_8(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  public void setRadius(double radius)
  {
    agxWireDotNetPINVOKE.EyeNode_setRadius(swigCPtr, radius);
  }


  public double getRadius()
  {
    double ret = agxWireDotNetPINVOKE.EyeNode_getRadius(swigCPtr);
    return ret;
  }

  public void setEnableReverseAddOfNormalNode(bool reverseAdd)
  {
    agxWireDotNetPINVOKE.EyeNode_setEnableReverseAddOfNormalNode(swigCPtr, reverseAdd);
  }


  public void setReverseAdd(bool reverseAdd)
  {
    agxWireDotNetPINVOKE.EyeNode_setReverseAdd(swigCPtr, reverseAdd);
  }


  public bool getReverseAdd()
  {
    bool ret = agxWireDotNetPINVOKE.EyeNode_getReverseAdd(swigCPtr);
    return ret;
  }

  public EyeNode getChildNode() {
    IntPtr cPtr = agxWireDotNetPINVOKE.EyeNode_getChildNode__SWIG_0(swigCPtr);
    // Non-owning wrapper, so disposing it leaves the child alive; two calls give distinct wrapper
    // objects even for the same native node, and zero gives null.
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public EyeNode getParentNode() {
    IntPtr cPtr = agxWireDotNetPINVOKE.EyeNode_getParentNode(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public double getDistanceToChild()
  {
    double ret = agxWireDotNetPINVOKE.EyeNode_getDistanceToChild(swigCPtr);
    return ret;
  }

  public agx.Vec3 getVectorToChild()
  {
    // Ownership true: the returned Vec3 owns the native vector it wraps and frees it on its own
    // disposal, apart from this node's lifetime.
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.EyeNode_getVectorToChild(swigCPtr), true);
    return ret;
  }


  public void setVectorToChild(agx.Vec3 vec)
  {
    agxWireDotNetPINVOKE.EyeNode_setVectorToChild(swigCPtr, agx.Vec3.getCPtr(vec));
    // A pending native error, for example from the vec argument, is rethrown after the call.
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Overrides Node.reverse and calls the EyeNode native entry instead of Node's.
  /// </summary>
  public override void reverse()
  {
    agxWireDotNetPINVOKE.EyeNode_reverse(swigCPtr);
  }
  public void setFixFrictionDirection(bool fixFrictionDirection, bool goForward)
  {
    // Both flags are passed to the native side in one call.
    agxWireDotNetPINVOKE.EyeNode_setFixFrictionDirection(swigCPtr, fixFrictionDirection, goForward);
  }


  public bool getFixFrictionDirection()
  {
    bool ret = agxWireDotNetPINVOKE.EyeNode_getFixFrictionDirection(swigCPtr);
    return ret;
  }

  public double findSpeedAlongWire(Wire wire)
  {
    // A null wire passes a zero handle through Wire.getCPtr.
    double ret = agxWireDotNetPINVOKE.EyeNode_findSpeedAlongWire(swigCPtr, Wire.getCPtr(wire));
    return ret;
  }

}
}
