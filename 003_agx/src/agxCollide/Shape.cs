/*
 * Wraps a native shape and forwards its geometric queries and setters to native code. Inertia,
 * center and support-point results arrive as new owned wrappers, clone returns an owning Shape or
 * null, and calls that can raise natively check for a pending exception afterwards. Dispose frees
 * at most once, and by clearing the shared ownership flag it stops a subclass's base call from
 * freeing again.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Shape : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// Box reaches here with a pointer already passed through Box_SWIGUpcast, so the chain applies
  /// both upcasts in turn.
  /// </summary>
  public Shape(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Shape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shape obj) {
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
          agxCollideSWIGPINVOKE.delete_Shape(swigCPtr);
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual agx.SPDMatrix3x3 calculateInertia(double mass) {
    // Ownership true: the matrix wrapper frees this result when it is disposed.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Shape_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public virtual double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Shape_getVolume(swigCPtr);
    return ret;
  }

  public virtual agx.Vec3 getCenter() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Shape_getCenter(swigCPtr), true);
    return ret;
  }

  public virtual agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Shape_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Shape_hasSupportFunction(swigCPtr);
    return ret;
  }

  public virtual Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_clone(swigCPtr);
    // The clone is typed as Shape whatever the native object is, so subtype methods need a
    // separate wrapper.
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
    return ret;
  }

  public virtual void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.Shape_propagateTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.Shape_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.Shape_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
