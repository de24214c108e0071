using System;
using System.Runtime.InteropServices;

namespace agx {

  /// <summary>
  /// Adds getAngle on top of the angle-based data wrapper.
  /// </summary>
  public class BasicControllerConstraint : BasicControllerConstraint1ConstraintAngleBasedData {
    private HandleRef swigCPtr;

    public BasicControllerConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BasicControllerConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(BasicControllerConstraint obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BasicControllerConstraint() {
      Dispose();
    }

    public override void Dispose() {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            // Clearing the flag first stops every base Dispose in the chain from freeing the same
            // object again.
            agxSWIGPINVOKE.delete_BasicControllerConstraint(swigCPtr);
          }
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    public double getAngle() {
      // Read from native state each call; nothing is cached on the managed side.
      double ret = agxSWIGPINVOKE.BasicControllerConstraint_getAngle(swigCPtr);
      return ret;
    }
  }

}
