/*
 * Wraps a native lock-joint constraint so .NET code can use it. Every public constructor asks
 * agxSWIGPINVOKE to build the native joint and hands the returned pointer to the (IntPtr, bool)
 * constructor. That constructor keeps the pointer in swigCPtr and gives the base Constraint an
 * upcast pointer to the same object. Instance calls forward swigCPtr to the native side.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class LockJoint : Constraint {
  /// <summary>
  /// Pointer to the native joint as this type; the base class holds its own upcast pointer to the
  /// same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for releasing the native object; every public
  /// constructor below passes true.
  /// </summary>
  public LockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.LockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LockJoint obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Locking the wrapper and clearing swigCMemOwn before unreference make a second Dispose skip
    // the release; an access violation from unreference is swallowed.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is dropped first, and then the exception leaves before SuppressFinalize and
        // base.Dispose run.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public LockJoint(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
  }

  public LockJoint(RigidBody rb1) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public LockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public LockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), Vec3.getCPtr(worldAnchorPoint)), true) {
    // The native call records an error instead of throwing across the boundary; it is rethrown
    // here once the wrapper exists.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(agxSWIGPINVOKE.new_LockJoint__SWIG_6(RigidBody.getCPtr(rb1), Vec3.getCPtr(localAnchorPoint)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.LockJoint_getNumDOF(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Degree-of-freedom indices: ALL_DOF is -1 and TRANSLATIONAL_1 starts at 0, so ROTATIONAL_3 is 5
  /// and NUM_DOF is 6.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    ROTATIONAL_2,
    ROTATIONAL_3,
    NUM_DOF
  }

}

}
