using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class DifferentialLockConnector : cylaRia.RotationalConnector {
  private HandleRef swigCPtr;

  public DifferentialLockConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DifferentialLockConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DifferentialLockConnector() : this(agxDriveTrainSWIGPINVOKE.new_DifferentialLockConnector(), true) {
  }

  public bool merge(DifferentialLockConnector other) {
    // A null other becomes a zero handle through getCPtr, and the native boolean result is
    // returned unchanged.
    bool ret = agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_merge(swigCPtr, DifferentialLockConnector.getCPtr(other));
    return ret;
  }

  /// <summary>
  /// Overrides the base hook so that constraint setup runs in the native code for this connector
  /// type.
  /// </summary>
  public override void initConstraint() {
    agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_initConstraint(swigCPtr);
  }

}

}
