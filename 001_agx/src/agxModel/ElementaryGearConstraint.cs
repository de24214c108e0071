/*
 * Wraps a native gear constraint: the public constructor creates it natively and takes ownership.
 * Disposal, whether explicit or from the finalizer, deletes it once and then hands the remaining
 * teardown to the base classes.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class ElementaryGearConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private HandleRef swigCPtr;

  internal ElementaryGearConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxModelDotNetPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ElementaryGearConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementaryGearConstraint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before base.Dispose runs means the base classes see the object as
        // unowned and only drop their handles instead of throwing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxModelDotNetPINVOKE.delete_ElementaryGearConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ElementaryGearConstraint() : this(agxModelDotNetPINVOKE.new_ElementaryGearConstraint(), true) {
  }

}

}
