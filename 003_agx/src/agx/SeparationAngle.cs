using System;
using System.Runtime.InteropServices;

namespace agx {

public class SeparationAngle : Angle {
  private HandleRef swigCPtr;

  public SeparationAngle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SeparationAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SeparationAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_SeparationAngle(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

}
