/*
 * Wraps a native node frame that stores translations indexed by the Elements enum and can be
 * attached to a rigid body. get returns one element by index, setTranslate and getTranslate reach
 * the translation, and transform and getWorldPosition are computed natively. Every vector or body
 * returned here is wrapped without ownership, so disposing it never deletes native data.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class NodeFrame : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NodeFrame(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NodeFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NodeFrame() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_NodeFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public NodeFrame() : this(agxWireDotNetPINVOKE.new_NodeFrame__SWIG_0(), true) {
  }

  public NodeFrame(NodeFrame f) : this(agxWireDotNetPINVOKE.new_NodeFrame__SWIG_1(NodeFrame.getCPtr(f)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// i is passed as uint with no managed bounds check. The Elements values 0 to 2 name the stored
  /// vectors, and ENUM_SIZE, 3, is one past the last of them.
  /// </summary>
  public agx.Vec3 get(uint i) {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.NodeFrame_get__SWIG_0(swigCPtr, i), false);
    return ret;
  }

  /// <summary>
  /// ENUM_SIZE counts the entries before it rather than naming a stored vector.
  /// </summary>
  public enum Elements {
    ORG_TRANSLATE = 0,
    TRANSLATE = 1,
    REL_BODY_TRANSLATE = 2,
    ENUM_SIZE = 3
  }

  public void transform() {
    agxWireDotNetPINVOKE.NodeFrame_transform(swigCPtr);
  }

  public void setTranslate(agx.Vec3 translate) {
    agxWireDotNetPINVOKE.NodeFrame_setTranslate__SWIG_0(swigCPtr, agx.Vec3.getCPtr(translate));
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Vec3 overload, this three-double overload has no pending-exception check.
  /// </summary>
  public void setTranslate(double x, double y, double z) {
    agxWireDotNetPINVOKE.NodeFrame_setTranslate__SWIG_1(swigCPtr, x, y, z);
  }

  public agx.Vec3 getTranslate() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.NodeFrame_getTranslate(swigCPtr), false);
    return ret;
  }

  public agx.Vec3 getWorldPosition() {
    agx.Vec3 ret = new agx.Vec3(agxWireDotNetPINVOKE.NodeFrame_getWorldPosition(swigCPtr), false);
    return ret;
  }

  public void setRigidBody(agx.RigidBody body) {
    agxWireDotNetPINVOKE.NodeFrame_setRigidBody(swigCPtr, agx.RigidBody.getCPtr(body));
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxWireDotNetPINVOKE.NodeFrame_getRigidBody(swigCPtr);
    // A zero pointer gives null. Otherwise the body is wrapped with ownership false, so disposing
    // it leaves the native body alive.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : new agx.RigidBody(cPtr, false);
    return ret;
  }

}

}
