/*
 * Wraps a native attachment derived from NodeAttachmentTLockJoint. The rb/relPosition constructor
 * creates the native object and takes ownership of it. Dispose gives up that ownership once, then
 * hands on to the base Dispose.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lock-joint attachment placed by a position relative to rb.
/// </summary>
public class RigidNodeAttachment : NodeAttachmentTLockJoint {
  private HandleRef swigCPtr;

  public RigidNodeAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.RigidNodeAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidNodeAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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
        // Without reference semantics this wrapper cannot delete the object itself. Ownership is
        // cleared and MethodAccessException is thrown, so SuppressFinalize and base.Dispose below
        // are not reached on this path.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// true makes this wrapper the owner. A native error recorded during construction is raised here
  /// as a managed exception.
  /// </summary>
  public RigidNodeAttachment(agx.RigidBody rb, agx.Vec3 relPosition) : this(agxModelSWIGPINVOKE.new_RigidNodeAttachment__SWIG_0(agx.RigidBody.getCPtr(rb), agx.Vec3.getCPtr(relPosition)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
