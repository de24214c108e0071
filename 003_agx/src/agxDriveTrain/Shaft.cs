/*
 * Shaft wraps a native shaft as a RotationalUnit. Its constructor upcasts the pointer for the
 * base, and its preUpdate override forwards the time step to native code. Disposal follows the
 * same release-once pattern as its base classes.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

/// <summary>
/// The native calls go through agxDriveTrainSWIGPINVOKE, not the tallatra module's invoke class.
/// </summary>
public class Shaft : cylaRia.RotationalUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Shaft_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one for Shaft's own calls.
  /// </summary>
  public Shaft(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Shaft_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shaft obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Shaft() : this(agxDriveTrainSWIGPINVOKE.new_Shaft(), true) {
  }

  /// <summary>
  /// Because this overrides the base method, a call through any base reference reaches
  /// Shaft_preUpdate.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.Shaft_preUpdate(swigCPtr, timeStep);
    return ret;
  }

}

}
