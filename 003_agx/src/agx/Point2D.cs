/*
 * Wraps a native point as a Vec3 subclass. Its constructors create the native object and give the
 * wrapper ownership of it, Dispose releases that object once, and yp reads a value from native
 * code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Point2D : Vec3 {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Vec3 receives the upcast pointer, while swigCPtr keeps the pointer to this derived
  /// object, so each level calls native code through its own handle.
  /// </summary>
  public Point2D(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Point2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  new public static HandleRef getCPtr(Point2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Point2D() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn, which is the Vec3 field, before base.Dispose means Vec3.Dispose
        // sees no ownership and does not release the object a second time.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Point2D(swigCPtr);
        }
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Point2D() : this(agxSWIGPINVOKE.new_Point2D__SWIG_0(), true) {
  }

  public Point2D(double xxx, double yyy, double dy) : this(agxSWIGPINVOKE.new_Point2D__SWIG_1(xxx, yyy, dy), true) {
  }

  public Point2D(Vec3 point) : this(agxSWIGPINVOKE.new_Point2D__SWIG_2(Vec3.getCPtr(point)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double yp() {
    double ret = agxSWIGPINVOKE.Point2D_yp(swigCPtr);
    return ret;
  }
}
}
