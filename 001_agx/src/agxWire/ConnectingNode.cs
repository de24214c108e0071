/*
 * ConnectingNode wraps a native node built on EyeNode, with the same owned-handle and dispose
 * pattern, and adds calls that read or set a linked BodyFixedNode and several flags on the native
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace agxWire {

public class ConnectingNode : EyeNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// EyeNode receives the pointer converted by ConnectingNode_SWIGUpcast, while this class keeps
  /// the unconverted one for its own native calls.
  /// </summary>
  internal ConnectingNode(IntPtr cPtr, bool cMemoryOwn) : base(agxWireDotNetPINVOKE.ConnectingNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectingNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectingNode() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only if this wrapper owns it, then zeroes the handle so a second
  /// call does nothing here, and chains to EyeNode.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxWireDotNetPINVOKE.delete_ConnectingNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ConnectingNode(agx.RigidBody rb, agx.Vec3 relativeTranslate, double radius) : this(agxWireDotNetPINVOKE.new_ConnectingNode(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relativeTranslate), radius), true) {
    if (agxWireDotNetPINVOKE.SWIGPendingException.Pending) throw agxWireDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public BodyFixedNode getCmNode() {
    IntPtr cPtr = agxWireDotNetPINVOKE.ConnectingNode_getCmNode(swigCPtr);
    // Returned as a non-owning wrapper, so disposing it does not delete the node held by this
    // ConnectingNode; a zero pointer gives null.
    BodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new BodyFixedNode(cPtr, false);
    return ret;
  }

  public void setCmNode(BodyFixedNode cmNode)
  {
    // A null cmNode passes a zero handle through BodyFixedNode.getCPtr.
    agxWireDotNetPINVOKE.ConnectingNode_setCmNode(swigCPtr, BodyFixedNode.getCPtr(cmNode));
  }


  public double getOffsetLength()
  {
    double ret = agxWireDotNetPINVOKE.ConnectingNode_getOffsetLength(swigCPtr);
    return ret;
  }

  public void fullTransform()
  {
    agxWireDotNetPINVOKE.ConnectingNode_fullTransform(swigCPtr);
  }

  public void setSuperBendReplacedWithBend(bool replaceSuperBend)
  {
    agxWireDotNetPINVOKE.ConnectingNode_setSuperBendReplacedWithBend(swigCPtr, replaceSuperBend);
  }


  public bool getSuperBendReplacedWithBend()
  {
    bool ret = agxWireDotNetPINVOKE.ConnectingNode_getSuperBendReplacedWithBend(swigCPtr);
    return ret;
  }

  public virtual void updateConnection(Wire arg0)
  {
    agxWireDotNetPINVOKE.ConnectingNode_updateConnection(swigCPtr, Wire.getCPtr(arg0));
  }
}
}
