/*
 * Wraps a native box friction model as a managed FrictionModel. The class keeps its own handle
 * next to the upcast handle held by the base class. Both constructors create the native object and
 * take ownership of it, and Dispose, called directly or from the finalizer, deletes that object at
 * most once. Each method forwards its arguments as native handles, and a call that raises a native
 * exception has it rethrown after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class BoxFrictionModel : FrictionModel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer upcast to FrictionModel, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal BoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BoxFrictionModel obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BoxFrictionModel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A second Dispose, or the finalizer running after an explicit Dispose, finds a zero handle
      // and skips the delete. Ownership is cleared before the delete, so the object is not deleted
      // twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BoxFrictionModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed as its int value. The parameterless overload leaves the solve type to the
  /// native default.
  /// </summary>
  public BoxFrictionModel(FrictionModel.SolveType solveType) : this(telvaVoPINVOKE.new_BoxFrictionModel__SWIG_0((int)solveType), true) {
  }

  public BoxFrictionModel() : this(telvaVoPINVOKE.new_BoxFrictionModel__SWIG_1(), true) {
  }

  public override void initialize(SWIGTYPE_p_agx__Physics__GeometryContactPtr geometryContact, uint pointIndex, double dt, RangeReal ret_boundU, RangeReal ret_boundV) {
    // Both ranges are passed as handles to the caller's own RangeReal objects.
    telvaVoPINVOKE.BoxFrictionModel_initialize(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryContactPtr.getCPtr(geometryContact), pointIndex, dt, RangeReal.getCPtr(ret_boundU), RangeReal.getCPtr(ret_boundV));
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double calculateNormalForce(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    double ret = telvaVoPINVOKE.BoxFrictionModel_calculateNormalForce(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), Vec3.getCPtr(point), Vec3.getCPtr(normal), depth, dt, numPoints);
    if (telvaVoPINVOKE.SWIGPendingException.Pending) throw telvaVoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
