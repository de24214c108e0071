/*
 * Wraps the native hinge variant of a node attachment. It is built either from an existing native
 * pointer or, through the second constructor, from a rigid body, a frame on it and an
 * initialization mode, in which case this wrapper owns the new object.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class NodeAttachmentTHinge : NodeAttachment {
  private HandleRef swigCPtr;

  public NodeAttachmentTHinge(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.NodeAttachmentTHinge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NodeAttachmentTHinge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases through unreference when owned and referenced. Otherwise an owned object throws
  /// MethodAccessException once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public NodeAttachmentTHinge(agx.RigidBody rb, agx.Frame rbAttachmentFrame, NodeAttachment.InitializationMode initMode) : this(agxModelSWIGPINVOKE.new_NodeAttachmentTHinge(agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(rbAttachmentFrame), (int)initMode), true) {
  }

}

}
