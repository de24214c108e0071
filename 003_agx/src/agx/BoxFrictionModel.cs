/*
 * A friction model variant built natively from a FrictionModel.SolveType or with the native
 * default, adding a normal-force calculation. The constructor hands the base class the pointer
 * converted by BoxFrictionModel_SWIGUpcast and keeps the unconverted pointer for its own calls, so
 * base and derived calls each use the matching type.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BoxFrictionModel : FrictionModel {
  /// <summary>
  /// Pointer typed as BoxFrictionModel, separate from the upcast pointer the base class holds.
  /// </summary>
  private HandleRef swigCPtr;

  public BoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    // Ownership is checked under the lock and cleared before release, so only one release happens.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed as its int value, for example ITERATIVE as 2.
  /// </summary>
  public BoxFrictionModel(FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_BoxFrictionModel__SWIG_0((int)solveType), true) {
  }

  public BoxFrictionModel() : this(agxSWIGPINVOKE.new_BoxFrictionModel__SWIG_1(), true) {
  }

  public virtual double calculateNormalForce(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    double ret = agxSWIGPINVOKE.BoxFrictionModel_calculateNormalForce(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), Vec3.getCPtr(point), Vec3.getCPtr(normal), depth, dt, numPoints);
    // Geometries and vectors go by handle, so null ones arrive as zero pointers. A queued native
    // exception is rethrown here.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
