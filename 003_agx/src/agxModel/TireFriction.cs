/*
 * Wraps a native tire friction model built on a reference frame and exposes its tangent-plane
 * calculation to C#. Every argument goes to the native side as a handle. Any exception the native
 * call records is thrown afterwards as a managed exception.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class TireFriction : agx.IterativeProjectedConeFriction {
  private HandleRef swigCPtr;

  public TireFriction(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.TireFriction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TireFriction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {};
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TireFriction(agx.Frame referenceFrame) : this(agxModelSWIGPINVOKE.new_TireFriction(agx.Frame.getCPtr(referenceFrame)), true) {
  }

  /// <summary>
  /// ret_u and ret_v go in as native pointers, so the native call can write into the caller's
  /// vectors; depth is passed by value.
  /// </summary>
  public override void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, agx.Vec3 point, agx.Vec3 normal, double depth, agx.Vec3 ret_u, agx.Vec3 ret_v) {
    agxModelSWIGPINVOKE.TireFriction_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), agx.Vec3.getCPtr(point), agx.Vec3.getCPtr(normal), depth, agx.Vec3.getCPtr(ret_u), agx.Vec3.getCPtr(ret_v));
    // If the native call recorded an exception, it is retrieved and thrown here, after the call
    // has returned.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
