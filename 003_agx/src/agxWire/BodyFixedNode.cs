/*
 * Wraps a native wire node that is fixed to a rigid body. It exposes the node's rest and current
 * lengths, its lump, split, high-resolution and permanent-lump flags, and its parent connecting
 * node, each through one agxWireSWIGPINVOKE call on the derived pointer held in swigCPtr. The
 * public constructors create the native node and make the wrapper its owner. The pointer
 * constructor lets other code, such as Node.getAsBodyFixed, wrap an existing node without owning
 * it. Dispose gives up ownership first and then hands over to Node.Dispose.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agxWire {

public class BodyFixedNode : Node {
  /// <summary>
  /// Pointer to the native object in its own type. The base class receives the upcast pointer
  /// separately, so the two handles need not hold the same address.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose may release the native object. Wrappers built around
  /// pointers returned by other calls, as in getAsBodyFixed, pass false.
  /// </summary>
  public BodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireSWIGPINVOKE.BodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BodyFixedNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the inherited ownership flag before releasing anything, so when base.Dispose
  /// (Node.Dispose) repeats the same checks it finds nothing left to do. A referenced object is
  /// released by dropping a reference, and an access violation during that call is ignored. An
  /// owned object that is not referenced makes Dispose throw instead, which skips SuppressFinalize
  /// and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          {
            try {
              unreference();
            } catch(AccessViolationException) {
            }
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only this overload checks for an exception left pending by the native constructor and rethrows
  /// it here.
  /// </summary>
  public BodyFixedNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireSWIGPINVOKE.new_BodyFixedNode__SWIG_0(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
    if (agxWireSWIGPINVOKE.SWIGPendingException.Pending) throw agxWireSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BodyFixedNode(agx.RigidBody rb) : this(agxWireSWIGPINVOKE.new_BodyFixedNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
  }

  public BodyFixedNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(agxWireSWIGPINVOKE.new_BodyFixedNode__SWIG_2(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  public void setRestLength(double restLength) {
    agxWireSWIGPINVOKE.BodyFixedNode_setRestLength(swigCPtr, restLength);
  }

  public void changeRestLength(double dl) {
    agxWireSWIGPINVOKE.BodyFixedNode_changeRestLength(swigCPtr, dl);
  }

  public double getRestLength() {
    double ret = agxWireSWIGPINVOKE.BodyFixedNode_getRestLength(swigCPtr);
    return ret;
  }

  public void setCurrentLength(double currentLength) {
    agxWireSWIGPINVOKE.BodyFixedNode_setCurrentLength(swigCPtr, currentLength);
  }

  public void changeCurrentLength(double dl) {
    agxWireSWIGPINVOKE.BodyFixedNode_changeCurrentLength(swigCPtr, dl);
  }

  public double getCurrentLength() {
    double ret = agxWireSWIGPINVOKE.BodyFixedNode_getCurrentLength(swigCPtr);
    return ret;
  }

  public void setIsLumpedNode(bool lumpedNode) {
    agxWireSWIGPINVOKE.BodyFixedNode_setIsLumpedNode(swigCPtr, lumpedNode);
  }

  public bool isLumpedNode() {
    bool ret = agxWireSWIGPINVOKE.BodyFixedNode_isLumpedNode(swigCPtr);
    return ret;
  }

  public void setIsLumpContact(bool lumpContact) {
    agxWireSWIGPINVOKE.BodyFixedNode_setIsLumpContact(swigCPtr, lumpContact);
  }

  public bool isLumpContact() {
    bool ret = agxWireSWIGPINVOKE.BodyFixedNode_isLumpContact(swigCPtr);
    return ret;
  }

  public void setSplitEnabled(bool splitEnabled) {
    agxWireSWIGPINVOKE.BodyFixedNode_setSplitEnabled(swigCPtr, splitEnabled);
  }

  public bool getSplitEnabled() {
    bool ret = agxWireSWIGPINVOKE.BodyFixedNode_getSplitEnabled(swigCPtr);
    return ret;
  }

  public void setIsHighRes(bool wasHighRes) {
    agxWireSWIGPINVOKE.BodyFixedNode_setIsHighRes(swigCPtr, wasHighRes);
  }

  public bool getIsHighRes() {
    bool ret = agxWireSWIGPINVOKE.BodyFixedNode_getIsHighRes(swigCPtr);
    return ret;
  }

  public void setPermanentLump(bool permantentLump) {
    agxWireSWIGPINVOKE.BodyFixedNode_setPermanentLump(swigCPtr, permantentLump);
  }

  public bool getPermanentLump() {
    bool ret = agxWireSWIGPINVOKE.BodyFixedNode_getPermanentLump(swigCPtr);
    return ret;
  }

  public void setParent(ConnectingNode connectingNode) {
    agxWireSWIGPINVOKE.BodyFixedNode_setParent(swigCPtr, ConnectingNode.getCPtr(connectingNode));
  }

  /// <summary>
  /// Returns null when the native node reports no parent. Otherwise each call builds a new wrapper
  /// that does not own the native ConnectingNode.
  /// </summary>
  public ConnectingNode getParent() {
    IntPtr cPtr = agxWireSWIGPINVOKE.BodyFixedNode_getParent(swigCPtr);
    ConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new ConnectingNode(cPtr, false);
    return ret;
  }

}

}
