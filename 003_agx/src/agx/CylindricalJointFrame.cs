/*
 * Wraps a native frame described by a point and an axis, the kind taken by CylindricalJoint's
 * frame-based constructors. It can be created empty or from a point and an axis, then updated one
 * part at a time or both at once through set, and it reports its axis through getAxis. Calls that
 * take a Vec3 rethrow any native error recorded during the call. The finalizer shares the Dispose
 * path that deletes the native frame when this wrapper owns it and the class is not referenced.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class CylindricalJointFrame : ConstraintFrame {
  private HandleRef swigCPtr;

  public CylindricalJointFrame(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CylindricalJointFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CylindricalJointFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CylindricalJointFrame() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_CylindricalJointFrame(swigCPtr);
        }
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a native frame with no arguments, owned by this wrapper.
  /// </summary>
  public CylindricalJointFrame() : this(agxSWIGPINVOKE.new_CylindricalJointFrame__SWIG_0(), true) {
  }

  public CylindricalJointFrame(Vec3 point, Vec3 axis) : this(agxSWIGPINVOKE.new_CylindricalJointFrame__SWIG_1(Vec3.getCPtr(point), Vec3.getCPtr(axis)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAxis(Vec3 axis) {
    agxSWIGPINVOKE.CylindricalJointFrame_setAxis(swigCPtr, Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 point) {
    agxSWIGPINVOKE.CylindricalJointFrame_setPoint(swigCPtr, Vec3.getCPtr(point));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets point and axis in one native call instead of two through setPoint and setAxis.
  /// </summary>
  public void set(Vec3 point, Vec3 axis) {
    agxSWIGPINVOKE.CylindricalJointFrame_set(swigCPtr, Vec3.getCPtr(point), Vec3.getCPtr(axis));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getAxis() {
    // The returned Vec3 wrapper is built with cMemoryOwn false.
    Vec3 ret = new Vec3(agxSWIGPINVOKE.CylindricalJointFrame_getAxis(swigCPtr), false);
    return ret;
  }

}

}
