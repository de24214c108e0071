/*
 * Wraps a native curve built from sample points. add supplies an x, a y and a slope dy at that x;
 * evaluate and evaluateDerivative query the curve; clear drops the points; and getPoints exposes
 * the stored point vector. Dispose releases the native object once and then hands over to
 * Referenced.Dispose, and the finalizer follows the same path.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class CubicFunction2D : Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CubicFunction2D_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one for this class's own calls.
  /// </summary>
  public CubicFunction2D(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.CubicFunction2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CubicFunction2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CubicFunction2D() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_CubicFunction2D(swigCPtr);
        }
      }
      // swigCMemOwn is inherited rather than declared here, so by the time base.Dispose runs it
      // already sees the flag cleared above.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native curve with no points, owned by this wrapper.
  /// </summary>
  public CubicFunction2D() : this(agxSWIGPINVOKE.new_CubicFunction2D(), true) {
  }

  public virtual void add(double x, double y, double dy) {
    agxSWIGPINVOKE.CubicFunction2D_add(swigCPtr, x, y, dy);
  }

  public virtual double evaluate(double x) {
    double ret = agxSWIGPINVOKE.CubicFunction2D_evaluate(swigCPtr, x);
    return ret;
  }

  public virtual double evaluateDerivative(double x) {
    double ret = agxSWIGPINVOKE.CubicFunction2D_evaluateDerivative(swigCPtr, x);
    return ret;
  }

  public virtual void clear() {
    agxSWIGPINVOKE.CubicFunction2D_clear(swigCPtr);
  }

  public virtual SWIGTYPE_p_agx__VectorT_agx__Point2D_t getPoints() {
    // The point-vector wrapper is built with cMemoryOwn false.
    SWIGTYPE_p_agx__VectorT_agx__Point2D_t ret = new SWIGTYPE_p_agx__VectorT_agx__Point2D_t(agxSWIGPINVOKE.CubicFunction2D_getPoints(swigCPtr), false);
    return ret;
  }

}

}
