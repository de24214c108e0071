/*
 * BodyFixedNode holds a handle to a native object and forwards each property read and write to it
 * through agxWireDotNetPINVOKE, passing its own handle as the first argument. Its constructors
 * create the native object and make this wrapper its owner, while getParent returns wrappers that
 * own nothing. Dispose, called directly or from the finalizer, frees the native object once and
 * then lets Node release its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class BodyFixedNode : Node {
  /// <summary>
  /// Handle to the object at this class's level; the Node base gets the upcast pointer instead, so
  /// each level keeps its own view of one native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before the body, so Node is built from the converted pointer while swigCPtr
  /// keeps the original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal BodyFixedNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.BodyFixedNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
  /// failing here.
  /// </summary>
  internal static HandleRef getCPtr(BodyFixedNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BodyFixedNode() {
    Dispose();
  }

  /// <summary>
  /// The lock stops two threads from deleting the same native object; ownership is cleared before
  /// delete_BodyFixedNode so no later check sees it as owned, and the zeroed handle makes any
  /// repeat call skip this block.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_BodyFixedNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor may leave an exception pending, such as one about the Vec3 argument,
  /// and it is rethrown here as a managed exception.
  /// </summary>
  public BodyFixedNode(agx.RigidBody rb, agx.Vec3 relativeTranslate) : this(agxWireDotNetPINVOKE.new_BodyFixedNode__SWIG_0(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate)), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public BodyFixedNode(agx.RigidBody rb) : this(agxWireDotNetPINVOKE.new_BodyFixedNode__SWIG_1(agx.RigidBody.getCPtr(rb)), true) {
  }

  public BodyFixedNode(agx.RigidBody rb, double relTranslate_x, double relTranslate_y, double relTranslate_z) : this(agxWireDotNetPINVOKE.new_BodyFixedNode__SWIG_2(agx.RigidBody.getCPtr(rb), relTranslate_x, relTranslate_y, relTranslate_z), true) {
  }

  public void setRestLength(double restLength)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setRestLength(swigCPtr, restLength);
  }


  public void changeRestLength(double dl)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_changeRestLength(swigCPtr, dl);
  }


  public double getRestLength()
  {
    double ret = agxWireDotNetPINVOKE.BodyFixedNode_getRestLength(swigCPtr);
    return ret;
  }

  public void setCurrentLength(double currentLength)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setCurrentLength(swigCPtr, currentLength);
  }


  public void changeCurrentLength(double dl)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_changeCurrentLength(swigCPtr, dl);
  }



  public double getCurrentLength()
  {
    double ret = agxWireDotNetPINVOKE.BodyFixedNode_getCurrentLength(swigCPtr);
    return ret;
  }

  public void setIsLumpedNode(bool lumpedNode)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setIsLumpedNode(swigCPtr, lumpedNode);
  }


  public bool isLumpedNode()
  {
    bool ret = agxWireDotNetPINVOKE.BodyFixedNode_isLumpedNode(swigCPtr);
    return ret;
  }

  public void setIsLumpContact(bool lumpContact)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setIsLumpContact(swigCPtr, lumpContact);
  }


  public bool isLumpContact()
  {
    bool ret = agxWireDotNetPINVOKE.BodyFixedNode_isLumpContact(swigCPtr);
    return ret;
  }

  public void setSplitEnabled(bool splitEnabled)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setSplitEnabled(swigCPtr, splitEnabled);

  }

  public bool getSplitEnabled()
  {
    bool ret = agxWireDotNetPINVOKE.BodyFixedNode_getSplitEnabled(swigCPtr);
    return ret;
  }

  public void setIsHighRes(bool wasHighRes)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setIsHighRes(swigCPtr, wasHighRes);
  }


  public bool getIsHighRes()
  {
    bool ret = agxWireDotNetPINVOKE.BodyFixedNode_getIsHighRes(swigCPtr);
    return ret;
  }

  public void setPermanentLump(bool permantentLump)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setPermanentLump(swigCPtr, permantentLump);
  }


  public bool getPermanentLump()
  {
    bool ret = agxWireDotNetPINVOKE.BodyFixedNode_getPermanentLump(swigCPtr);
    return ret;
  }

  public void setParent(ConnectingNode connectingNode)
  {
    agxWireDotNetPINVOKE.BodyFixedNode_setParent(swigCPtr, ConnectingNode.getCPtr(connectingNode));
  }



  public ConnectingNode getParent() {
    IntPtr cPtr = agxWireDotNetPINVOKE.BodyFixedNode_getParent(swigCPtr);
    // Ownership is false, so disposing the returned wrapper leaves the native parent alive; each
    // call builds a new wrapper, and a zero pointer gives null.
    ConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new ConnectingNode(cPtr, false);
    return ret;
  }

}

}
