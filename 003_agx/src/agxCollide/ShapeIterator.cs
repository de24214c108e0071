/*
 * Wraps a native iterator built from a Geometry, and getShape, getLocalTransform, isValid and next
 * read or advance that native state. An owned iterator that is not reference counted is freed with
 * delete_ShapeIterator, and a finalizer runs Dispose if the caller does not.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class ShapeIterator : agx.CSBase, IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ShapeIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ShapeIterator() {
    Dispose();
  }

  public virtual void Dispose() {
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
        agxCollideSWIGPINVOKE.delete_ShapeIterator(swigCPtr);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ShapeIterator(Geometry geometry) : this(agxCollideSWIGPINVOKE.new_ShapeIterator(Geometry.getCPtr(geometry)), true) {
  }

  public Shape getShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeIterator_getShape__SWIG_0(swigCPtr);
    // The shape wrapper has no ownership and is null on a zero pointer, whereas the
    // getLocalTransform wrapper owns its matrix.
    Shape ret = (cPtr == IntPtr.Zero) ? null : new Shape(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = new agx.AffineMatrix4x4(agxCollideSWIGPINVOKE.ShapeIterator_getLocalTransform(swigCPtr), true);
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.ShapeIterator_isValid(swigCPtr);
    return ret;
  }

  public void next() {
    agxCollideSWIGPINVOKE.ShapeIterator_next(swigCPtr);
  }
}

}
