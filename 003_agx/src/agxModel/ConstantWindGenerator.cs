/*
 * Wraps a native wind generator that reports one fixed wind velocity, exposed as a
 * WindAndWaterController.WindGenerator. Every call goes through agxModelSWIGPINVOKE to the native
 * object held in swigCPtr, and any pending native error is rethrown as a managed exception once
 * the call returns.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class ConstantWindGenerator : WindAndWaterController.WindGenerator {
  /// <summary>
  /// Native pointer for this derived type. The base class is given the upcast pointer, so the two
  /// can differ.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is false, Dispose will not release the
  /// native object.
  /// </summary>
  public ConstantWindGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ConstantWindGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(ConstantWindGenerator obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before unreference runs, so a second Dispose under the same lock finds
  /// swigCMemOwn false and releases nothing again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      }
      else
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native generator from velocity and owns it (true).
  /// </summary>
  public ConstantWindGenerator(agx.Vec3 velocity) : this(agxModelSWIGPINVOKE.new_ConstantWindGenerator(agx.Vec3.getCPtr(velocity)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxModelSWIGPINVOKE.ConstantWindGenerator_setVelocity(swigCPtr, agx.Vec3.getCPtr(velocity));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    // The wrapper is built with false, so disposing it leaves the native vector alone.
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.ConstantWindGenerator_getVelocity__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Unlike the parameterless overload, the returned wrapper is marked as owned, and a pending
  /// native error is thrown before the value is handed back.
  /// </summary>
  public override agx.Vec3 getVelocity(agx.Vec3 arg0) {
    agx.Vec3 ret = new agx.Vec3(agxModelSWIGPINVOKE.ConstantWindGenerator_getVelocity__SWIG_1(swigCPtr, agx.Vec3.getCPtr(arg0)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
