/*
 * Wraps a native bulk material object behind a managed handle and forwards every getter, setter,
 * copy and isDirty call for density, Young's modulus, Poisson's ratio, damping and viscosity to
 * telvaVoPINVOKE. The constructor keeps the raw pointer for its own calls and hands an upcast
 * pointer to the Referenced base. Dispose deletes the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class BulkMaterial : Referenced {
  internal new
  HandleRef swigCPtr;

  internal BulkMaterial(IntPtr cPtr, bool cMemoryOwn) : base(telvaVoPINVOKE.BulkMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BulkMaterial obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BulkMaterial() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so that a second Dispose, such as one from the
          // finalizer, cannot delete the same object twice.
          swigCMemOwn = false;
          telvaVoPINVOKE.delete_BulkMaterial(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls pass a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public BulkMaterial() : this(telvaVoPINVOKE.new_BulkMaterial(), true) {
  }

  public void setDensity(double density) {
    telvaVoPINVOKE.BulkMaterial_setDensity(swigCPtr, density);
  }

  public double getDensity() {
    double ret = telvaVoPINVOKE.BulkMaterial_getDensity(swigCPtr);
    return ret;
  }

  public void setYoungsModulus(double value) {
    telvaVoPINVOKE.BulkMaterial_setYoungsModulus(swigCPtr, value);
  }

  public double getYoungsModulus() {
    double ret = telvaVoPINVOKE.BulkMaterial_getYoungsModulus(swigCPtr);
    return ret;
  }

  public void setPoissonsRatio(double value) {
    telvaVoPINVOKE.BulkMaterial_setPoissonsRatio(swigCPtr, value);
  }

  public double getPoissonsRatio() {
    double ret = telvaVoPINVOKE.BulkMaterial_getPoissonsRatio(swigCPtr);
    return ret;
  }

  public double getDamping() {
    double ret = telvaVoPINVOKE.BulkMaterial_getDamping(swigCPtr);
    return ret;
  }

  public void setDamping(double damping) {
    telvaVoPINVOKE.BulkMaterial_setDamping(swigCPtr, damping);
  }

  public void copy(BulkMaterial copy_material) {
    // The argument's handle is passed as the second pointer, or a zero handle when copy_material
    // is null.
    telvaVoPINVOKE.BulkMaterial_copy(swigCPtr, BulkMaterial.getCPtr(copy_material));
  }

  public void setViscosity(double viscosity) {
    telvaVoPINVOKE.BulkMaterial_setViscosity(swigCPtr, viscosity);
  }

  public double getViscosity() {
    double ret = telvaVoPINVOKE.BulkMaterial_getViscosity(swigCPtr);
    return ret;
  }

  public bool isDirty() {
    bool ret = telvaVoPINVOKE.BulkMaterial_isDirty(swigCPtr);
    return ret;
  }

}

}
