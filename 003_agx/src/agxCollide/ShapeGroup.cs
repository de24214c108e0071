/*
 * Exposes a native shape group, a Shape whose children can be added with or without an affine
 * transform, removed by Shape or by uint index, replaced and queried. Each method forwards the
 * wrapped handle to agxCollideSWIGPINVOKE. The overrides send clone, setRenderData,
 * calculateInertia, getVolume, getCenter and propagateTransform to the group's native versions.
 * Child, transform and vector wrappers it returns do not own their native objects, while the
 * computed inertia and center do.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class ShapeGroup : Shape {
  /// <summary>
  /// Hides the base handle and keeps the pointer before upcasting; the Shape base is given the
  /// value from ShapeGroup_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ShapeGroup(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ShapeGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Same release pattern as RenderMaterial: ownership is cleared first, native access violations
    // are swallowed, and an owned object that is not reference counted throws before finalization
    // is suppressed.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch ( AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeGroup() : this(agxCollideSWIGPINVOKE.new_ShapeGroup(), true) {
  }

  /// <summary>
  /// The clone comes back typed as a plain Shape, not a ShapeGroup. Its wrapper owns the native
  /// object, and it is null when the native call returns zero.
  /// </summary>
  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeGroup_clone(swigCPtr);
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, true);
    return ret;
  }

  public void addChild(Shape shape, agx.AffineMatrix4x4 transform) {
    // Only the overload that takes a transform checks for a pending native exception; the overload
    // without a transform does not.
    agxCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_0(swigCPtr, Shape.getCPtr(shape), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addChild(Shape shape) {
    agxCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_1(swigCPtr, Shape.getCPtr(shape));
  }

  public void removeChild(Shape shape) {
    agxCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_0(swigCPtr, Shape.getCPtr(shape));
  }

  public void removeChild(uint index) {
    agxCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_1(swigCPtr, index);
  }

  public override void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.ShapeGroup_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
  }

  public uint getNumChildren() {
    uint ret = agxCollideSWIGPINVOKE.ShapeGroup_getNumChildren(swigCPtr);
    return ret;
  }

  public Shape getChild(uint index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeGroup_getChild__SWIG_0(swigCPtr, index);
    // The child wrapper is created without ownership, so disposing it does not release the native
    // child; a zero pointer comes back as null.
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getChildTransform(uint index) {
    // The matrix wrapper does not own its native matrix and, unlike getChild, is built even when
    // the native call returns zero.
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.ShapeGroup_getChildTransform(swigCPtr, index), false);
    return ret;
  }

  public bool setChildTransform(uint childIndex, agx.AffineMatrix4x4 transform) {
    // The bool comes straight from native code, but a pending native exception is thrown before it
    // can be returned.
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_setChildTransform(swigCPtr, childIndex, agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeRefVector getChildren() {
    // The vector wrapper is not an owner, so disposing it does not release the native vector;
    // getChildTransforms follows the same rule.
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.ShapeGroup_getChildren(swigCPtr), false);
    return ret;
  }

  public agx.AffineMatrix4x4Vector getChildTransforms() {
    agx.AffineMatrix4x4Vector ret = new agx.AffineMatrix4x4Vector(agxCollideSWIGPINVOKE.ShapeGroup_getChildTransforms(swigCPtr), false);
    return ret;
  }

  public bool replaceChild(uint childIndex, Shape newChild, agx.AffineMatrix4x4 transform) {
    // With a transform, the call checks for a pending native exception; the overload without one
    // returns the native bool unchecked.
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_0(swigCPtr, childIndex, Shape.getCPtr(newChild), agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceChild(uint childIndex, Shape newChild) {
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_1(swigCPtr, childIndex, Shape.getCPtr(newChild));
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // Inertia for the given mass is computed natively, and the returned matrix wrapper owns its
    // result, as does the Vec3 from getCenter.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ShapeGroup_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.ShapeGroup_getVolume(swigCPtr);
    return ret;
  }

  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.ShapeGroup_getCenter(swigCPtr), true);
    return ret;
  }

  public override void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.ShapeGroup_propagateTransform(swigCPtr, agx.AffineMatrix4x4.getCPtr(transform));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
