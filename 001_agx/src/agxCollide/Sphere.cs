/*
 * Exposes a native sphere shape to managed code: each method forwards this wrapper's handle to a
 * native function and returns or wraps the result. The constructor passes an upcast pointer and
 * the ownership flag to Shape while keeping its own handle, and Dispose deletes the native sphere
 * only when this wrapper owns it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class Sphere : Shape {
  private HandleRef swigCPtr;

  internal Sphere(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Sphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Sphere() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle afterwards, so a second Dispose or the
  /// finalizer skips the delete; base.Dispose then releases the Shape side.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_Sphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Sphere(double radius) : this(agxCollideSWIGPINVOKE.new_Sphere__SWIG_0(radius), true) {
  }

  public Sphere() : this(agxCollideSWIGPINVOKE.new_Sphere__SWIG_1(), true) {
  }

  public void setRadius(double radius) {
    agxCollideSWIGPINVOKE.Sphere_setRadius(swigCPtr, radius);
  }

  public double getRadius() {
    double ret = agxCollideSWIGPINVOKE.Sphere_getRadius(swigCPtr);
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The true flag makes the returned matrix wrapper own the native result.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Sphere_calculateInertia(swigCPtr, mass), true);
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Sphere_getVolume(swigCPtr);
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Sphere_hasSupportFunction(swigCPtr);
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = new agx.Vec3(agxCollideSWIGPINVOKE.Sphere_getSupportPoint(swigCPtr, agx.Vec3.getCPtr(supportDirection)), true);
    // Native errors are recorded as pending and rethrown here after the call returns.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double calculateVolume(double radius) {
    double ret = agxCollideSWIGPINVOKE.Sphere_calculateVolume(radius);
    return ret;
  }

}

}
