/*
 * Wraps a native wire node fixed to a rigid body, with an optional body-relative offset, extra eye
 * vector and radius; it is the base class of ConnectingNode. Each method forwards through
 * agxWireSWIGPINVOKE using this level's own pointer. An eye node links to a parent node and a
 * child node: getChildNode and getParentNode wrap those links without taking ownership. The
 * distance and vector to the child can be read, and setVectorToChild writes the vector.
 */
namespace agxWire {

using System;
using System.Runtime.InteropServices;

public class EyeNode : Node {
  /// <summary>
  /// Pointer to the EyeNode view of the native object. Node receives the upcast pointer from
  /// EyeNode_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  public EyeNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.EyeNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EyeNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same rule as the derived ConnectingNode: lock, clear ownership before releasing, then
  /// unreference or throw for an owned object that is not reference-counted.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Thrown after swigCMemOwn is cleared, so GC.SuppressFinalize and base.Dispose are
          // skipped on this call.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor overload creates and owns a native node. The offset can be given as a Vec3 or
  /// as three doubles for x, y and z, and radius and extraEyeVector are optional in different
  /// combinations.
  /// </summary>
  public EyeNode(agx.RigidBody rb, double radius) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_0(agx.RigidBody.getCPtr(rb), radius), true) {
  }

  public EyeNode(agx.RigidBody rb) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_2(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), radius), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_3(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector, double radius) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_4(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(extraEyeVector), radius), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, agx.Vec3 extraEyeVector) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_5(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), agx.Vec3.getCPtr(extraEyeVector)), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector, double radius) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_6(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, agx.Vec3.getCPtr(extraEyeVector), radius), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z, agx.Vec3 extraEyeVector) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_7(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z, agx.Vec3.getCPtr(extraEyeVector)), true) {
      if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EyeNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(agxWireSWIGPINVOKE.new_EyeNode__SWIG_8(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  public void setRadius(double radius) {
    agxWireSWIGPINVOKE.EyeNode_setRadius(swigCPtr, radius);
  }

  public double getRadius() {
    double ret = agxWireSWIGPINVOKE.EyeNode_getRadius(swigCPtr);
    return ret;
  }

  public void setEnableReverseAddOfNormalNode(bool reverseAdd) {
    agxWireSWIGPINVOKE.EyeNode_setEnableReverseAddOfNormalNode(swigCPtr, reverseAdd);
  }

  public void setReverseAdd(bool reverseAdd) {
    agxWireSWIGPINVOKE.EyeNode_setReverseAdd(swigCPtr, reverseAdd);
  }

  public bool getReverseAdd() {
    bool ret = agxWireSWIGPINVOKE.EyeNode_getReverseAdd(swigCPtr);
    return ret;
  }

  public EyeNode getChildNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.EyeNode_getChildNode__SWIG_0(swigCPtr);
    // Each call builds a new non-owning EyeNode, so two calls return distinct wrapper objects even
    // for the same native node. A zero pointer gives null.
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public EyeNode getParentNode() {
    IntPtr cPtr = agxWireSWIGPINVOKE.EyeNode_getParentNode(swigCPtr);
    EyeNode ret = (cPtr == IntPtr.Zero) ? null : new EyeNode(cPtr, false);
    return ret;
  }

  public double getDistanceToChild() {
    double ret = agxWireSWIGPINVOKE.EyeNode_getDistanceToChild(swigCPtr);
    return ret;
  }

  public agx.Vec3 getVectorToChild() {
    // Returns an owned Vec3 (true), so disposing the result releases its native value.
    agx.Vec3 ret = new agx.Vec3(agxWireSWIGPINVOKE.EyeNode_getVectorToChild(swigCPtr), true);
    return ret;
  }

  public void setVectorToChild(agx.Vec3 vec) {
    agxWireSWIGPINVOKE.EyeNode_setVectorToChild(swigCPtr, agx.Vec3.getCPtr(vec));
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides Node.reverse, so the EyeNode native version runs even when called through a Node
  /// reference.
  /// </summary>
  public override void reverse() {
    agxWireSWIGPINVOKE.EyeNode_reverse(swigCPtr);
  }

  /// <summary>
  /// Sets the fix flag and the goForward direction in one call. getFixFrictionDirection reads back
  /// only the first of the two.
  /// </summary>
  public void setFixFrictionDirection(bool fixFrictionDirection, bool goForward) {
    agxWireSWIGPINVOKE.EyeNode_setFixFrictionDirection(swigCPtr, fixFrictionDirection, goForward);
  }

  public bool getFixFrictionDirection() {
    bool ret = agxWireSWIGPINVOKE.EyeNode_getFixFrictionDirection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes the wire by pointer, which is zero if the wire is null, and returns the native double
  /// unchanged.
  /// </summary>
  public double findSpeedAlongWire(Wire wire) {
    double ret = agxWireSWIGPINVOKE.EyeNode_findSpeedAlongWire(swigCPtr, Wire.getCPtr(wire));
    return ret;
  }
}

}
