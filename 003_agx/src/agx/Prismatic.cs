/*
 * Exposes a native Constraint1DOF built on one or two RigidBody objects, from a PrismaticFrame,
 * from attachment Frames, or from an axis Vec3. Each constructor passes the new native pointer up
 * the base chain with ownership set. Dispose then either unreferences the object or refuses to
 * delete it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Prismatic : Constraint1DOF {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps the derived pointer, while the base chain receives the pointer returned by
  /// Prismatic_SWIGUpcast.
  /// </summary>
  public Prismatic(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Prismatic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public static HandleRef getCPtr(Prismatic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        // For a non-referenced instance that owns its memory, ownership is cleared and
        // MethodAccessException is thrown instead of deleting. Because the flag is then false, a
        // second Dispose skips this branch and reaches SuppressFinalize.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The overloads that take a PrismaticFrame or a Vec3 check for a pending native exception after
  /// construction, but the Frame-based overloads do not.
  /// </summary>
  public Prismatic(PrismaticFrame pf, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_0(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(PrismaticFrame pf, RigidBody rb1) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_1(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public Prismatic(Vec3 axis, RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_5(Vec3.getCPtr(axis), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(Vec3 axis, RigidBody rb1) : this(agxSWIGPINVOKE.new_Prismatic__SWIG_6(Vec3.getCPtr(axis), RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Indexes the degrees of freedom: three rotational at 0 to 2 and two translational at 3 and 4.
  /// ALL_DOF is -1, and NUM_DOF is 5, the count of the indexed entries.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    ROTATIONAL_2 = 1,
    ROTATIONAL_3 = 2,
    TRANSLATIONAL_1 = 3,
    TRANSLATIONAL_2 = 4,
    NUM_DOF = 5
  } ;
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.Prismatic_getNumDOF(swigCPtr);
    return ret;
  }

}
}
