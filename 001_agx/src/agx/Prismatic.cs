/*
 * Wraps a native one-degree-of-freedom prismatic constraint built from a PrismaticFrame,
 * attachment frames or an axis, together with one or two rigid bodies. Each public constructor
 * creates the native object and takes ownership of it. It keeps the pointer both here and, upcast,
 * in the base class. Dispose releases the native object and then hands off to the base class, and
 * the finalizer calls the same path.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Prismatic : Constraint1DOF {
  private HandleRef swigCPtr;

  internal Prismatic(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.Prismatic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(Prismatic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Prismatic() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Ownership is cleared first and the
        // handle zeroed after, so the delete runs at most once even if Dispose is reached again
        // from the finalizer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_Prismatic(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Prismatic(PrismaticFrame pf, RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_Prismatic__SWIG_0(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    // A native error recorded during construction is rethrown here as a managed exception.
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(PrismaticFrame pf, RigidBody rb1) : this(telvaVoPINVOKE.new_Prismatic__SWIG_1(PrismaticFrame.getCPtr(pf), RigidBody.getCPtr(rb1)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(telvaVoPINVOKE.new_Prismatic__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(telvaVoPINVOKE.new_Prismatic__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
  }

  public Prismatic(RigidBody rb1, Frame rb1AttachmentFrame) : this(telvaVoPINVOKE.new_Prismatic__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
  }

  public Prismatic(Vec3 axis, RigidBody rb1, RigidBody rb2) : this(telvaVoPINVOKE.new_Prismatic__SWIG_5(Vec3.getCPtr(axis), RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public Prismatic(Vec3 axis, RigidBody rb1) : this(telvaVoPINVOKE.new_Prismatic__SWIG_6(Vec3.getCPtr(axis), RigidBody.getCPtr(rb1)), true) {
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = telvaVoPINVOKE.Prismatic_getNumDOF(swigCPtr);
    return ret;
  }

    public enum DOF {
    /// <summary>
    /// ALL_DOF is -1 and the rest count up from 0, so TRANSLATIONAL_2 is 4 and NUM_DOF is 5, the
    /// number of entries before it.
    /// </summary>
    ALL_DOF = -1,
    ROTATIONAL_1,
    ROTATIONAL_2,
    ROTATIONAL_3,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    NUM_DOF
  }

}

}
