/*
 * Exposes a native material's density, Young's modulus, Poisson's ratio, damping and viscosity as
 * plain getters and setters. Each one is a single native call with no managed-side checks. The
 * constructor passes the pointer converted by BulkMaterial_SWIGUpcast to Referenced and keeps its
 * own for these calls. Dispose releases an owned pointer once, through unreference for referenced
 * classes.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class BulkMaterial : Referenced {
  /// <summary>
  /// Pointer typed as BulkMaterial, used by every call in this class while the base keeps the
  /// upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  public BulkMaterial(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.BulkMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BulkMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public override void Dispose() {
    lock(this) {
      // For a referenced class, ownership is released by dropping a reference rather than
      // deleting.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            // Access violations here are caught so SuppressFinalize and base.Dispose still run.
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

  public BulkMaterial() : this(agxSWIGPINVOKE.new_BulkMaterial(), true) {
  }

  public void setDensity(double density) {
    // The value is forwarded unchanged. No range check is made on this side.
    agxSWIGPINVOKE.BulkMaterial_setDensity(swigCPtr, density);
  }

  public double getDensity() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getDensity(swigCPtr);
    return ret;
  }

  public void setYoungsModulus(double value) {
    agxSWIGPINVOKE.BulkMaterial_setYoungsModulus(swigCPtr, value);
  }

  public double getYoungsModulus() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getYoungsModulus(swigCPtr);
    return ret;
  }

  public void setPoissonsRatio(double value) {
    agxSWIGPINVOKE.BulkMaterial_setPoissonsRatio(swigCPtr, value);
  }

  public double getPoissonsRatio() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getPoissonsRatio(swigCPtr);
    return ret;
  }

  public double getDamping() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getDamping(swigCPtr);
    return ret;
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.BulkMaterial_setDamping(swigCPtr, damping);
  }

  public void copy(BulkMaterial copy_material) {
    // The source goes by handle, and null becomes a zero pointer. Unlike most handle-taking calls
    // here, no pending-exception check follows.
    agxSWIGPINVOKE.BulkMaterial_copy(swigCPtr, BulkMaterial.getCPtr(copy_material));
  }

  public void setViscosity(double viscosity) {
    agxSWIGPINVOKE.BulkMaterial_setViscosity(swigCPtr, viscosity);
  }

  public double getViscosity() {
    double ret = agxSWIGPINVOKE.BulkMaterial_getViscosity(swigCPtr);
    return ret;
  }

  public bool isDirty() {
    // Only reads a native flag. Nothing in this wrapper sets or clears it.
    bool ret = agxSWIGPINVOKE.BulkMaterial_isDirty(swigCPtr);
    return ret;
  }

}

}
